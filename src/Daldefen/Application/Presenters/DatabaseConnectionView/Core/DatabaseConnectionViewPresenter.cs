using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    /// <summary>
    /// Presenter of a connection dialog: the view edits the connection string (the dialog's
    /// parameters give the current one); OK opens a connection with it and ends the dialog with
    /// Success only when that works.
    /// </summary>
    public abstract class DatabaseConnectionViewPresenter<TView> : DialogViewPresenter<TView>, IDatabaseConnectionViewPresenter, IEditViewEvents
        where TView : IDatabaseConnectionView
    {
        public const string ProviderName = "Npgsql";

        protected DatabaseConnectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        public string ConnectionString { get; private set; }

        protected TView TypedView => (TView)(object)View;

        public override void FillView()
        {
            TypedView.ConnectionString = Parameters as string ?? string.Empty;
        }

        public virtual void OnOkCommand()
        {
            string connectionString = TypedView.ConnectionString;
            IContextService contextService = Services.GetService<IContextService>();
            if (contextService != null && !contextService.TestConnection(connectionString, ProviderName))
            {
                View.ShowError(DatabaseConnectionLocalization.ConnectionFailedText);
                return;
            }

            ConnectionString = connectionString;
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public virtual void OnEditCommand()
        {
            View.HideInfo();
            TypedView.ClearValidatingErrors();
        }
    }
}
