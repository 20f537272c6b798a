/*
 * Lets the operator manage the stored list of data sources and pick the current one. FillView
 * reads every source from the data source service into the grid. The command handlers then act on
 * the selected row ID by calling SetCurrentDataSource, AddDataSource, UpdateDataSource or
 * RemoveDataSource on the service. Adding and editing open the SQL Server connection dialog and
 * use its ConnectionString only if it reports Success, after which the grid is reloaded.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The operator chooses the data source to work with (OK or a double click), adds or edits one
    /// through the connection dialog or removes one; OK ends the dialog with Success once a source is
    /// chosen.
    /// </summary>
    public class DaldefenDataSourceListViewPresenter : DialogViewPresenter<IDataSourceListView>, IDataSourceListViewPresenter, IDataSourceListViewEvents
    {
        protected DaldefenDataSourceListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDataSourceListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenDataSourceListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// View is cast through object so the base's generic view can be used as
        /// IDataSourceListView; an incompatible view throws InvalidCastException on first use.
        /// </summary>
        private IDataSourceListView TypedView => (IDataSourceListView)(object)View;

        /// <summary>
        /// Resolved on every access, so each command talks to whatever service is registered at
        /// that moment.
        /// </summary>
        private IDataSourceService DataSources => Services.GetService<IDataSourceService>();

        public override void FillView()
        {
            TypedView.FillControls(DataSources.GetDataSources());
        }

        public void OnOkCommand()
        {
            // The selected ID is passed on whatever its type; only null stops the command, and the
            // dialog then stays open with a warning.
            object dataSource = TypedView.GetSelectedRowId();
            if (dataSource == null)
            {
                View.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return;
            }

            DataSources.SetCurrentDataSource(dataSource);
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// A new data source gets its connection in the connection dialog.
        /// </summary>
        public void OnAddCommand()
        {
            // The as cast yields null when the created presenter is not the concrete
            // MsSqlServerConnectionViewPresenter, and the command then ends without a message. The
            // concrete type is what supplies ConnectionString below.
            MsSqlServerConnectionViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IMsSqlServerConnectionViewPresenter>() as MsSqlServerConnectionViewPresenter;
            if (presenter == null)
                return;

            // result starts as Canceled and is overwritten by the dialog's callback. It is tested
            // right after ShowDialog returns, so a callback arriving later changes nothing. Only
            // an EditViewDialogResult equal to Success adds the source.
            object result = EditViewDialogResult.Canceled;
            // A null connection string opens the dialog empty for a new source; editing passes the
            // existing one instead.
            presenter.ShowDialog(r => result = r, null, View);
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
            {
                DataSources.AddDataSource(presenter.ConnectionString);
                // The grid is reloaded from the service so the new source appears.
                FillView();
            }
        }

        /// <summary>
        /// The selected data source's connection is changed in the connection dialog.
        /// </summary>
        public void OnEditCommand()
        {
            // Editing needs the row ID to be a DataSource, whose ConnectionString seeds the
            // dialog; any other ID type gets the same warning as no selection.
            DataSource dataSource = TypedView.GetSelectedRowId() as DataSource;
            if (dataSource == null)
            {
                View.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return;
            }

            MsSqlServerConnectionViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IMsSqlServerConnectionViewPresenter>() as MsSqlServerConnectionViewPresenter;
            if (presenter == null)
                return;

            object result = EditViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = r, dataSource.ConnectionString, View);
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
            {
                // The existing DataSource object is updated with the connection string the dialog
                // returned.
                DataSources.UpdateDataSource(dataSource, presenter.ConnectionString);
                FillView();
            }
        }

        public void OnDeleteCommand()
        {
            // Unlike OK and edit, an empty selection ends this command without a warning.
            object dataSource = TypedView.GetSelectedRowId();
            if (dataSource == null)
                return;

            // If the operator declines the confirmation, nothing is removed.
            if (!Services.GetService<IViewLoader>().QueryConfirmation(StandardViewLocalization.DeleteQuestionText, StandardMessageBoxTitles.Confirmation))
                return;

            DataSources.RemoveDataSource(dataSource);
            // Only the selected grid row is removed; the grid is not reloaded as it is after add
            // or edit.
            TypedView.RemoveSelectedRow();
        }

        public void OnSelectAllCommand()
        {
            // Select all only clears the info message.
            View.HideInfo();
        }

        public void OnReportCommand()
        {
            // The report command rereads all sources into the grid.
            FillView();
        }

        public void OnSelectedRowChanged()
        {
            // A new selection clears any warning left by a previous command.
            View.HideInfo();
        }
    }
}
