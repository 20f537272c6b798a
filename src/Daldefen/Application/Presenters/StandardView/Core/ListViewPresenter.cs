using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a list of entities: reads them from the data service and fills the grid; add
    /// and edit open the entity's dialogs and put the saved row into the grid, delete asks first.
    /// </summary>
    public abstract class ListViewPresenter<TView, TEntity> : StandardViewPresenter<TView>, IListPartPresenter, IListViewEvents
        where TView : IListView
        where TEntity : EntityBase
    {
        private TEntity[] _entities = new TEntity[0];

        protected ListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindViewCommand(ApplicationCommand.Add, OnAddCommand, () => Declares(nameof(CreateAddViewPresenter), nameof(OnAddCommand)));
            BindViewCommand(ApplicationCommand.Copy, () => GetType().GetMethod("OnCopyCommand")?.Invoke(this, null), () => Declares("OnCopyCommand"));
            BindViewCommand(ApplicationCommand.Edit, OnEditCommand, () => Declares(nameof(CreateEditViewPresenter), nameof(OnEditCommand)));
            BindViewCommand(ApplicationCommand.Delete, OnDeleteCommand, () => Declares(nameof(DeleteEntity), nameof(OnDeleteCommand)));
            BindViewCommand(ApplicationCommand.SelectAll, OnSelectAllCommand, () => true);
        }

        /// <summary>
        /// Raised when the grid's selected row changes (a master-details view shows its details).
        /// </summary>
        public event EventHandler SelectedRowChanged;

        /// <summary>
        /// The filter the list was opened with (a master-details view's parameters), or null.
        /// </summary>
        public object Filter { get; set; }

        public TEntity[] Entities => _entities;

        /// <summary>
        /// The selected row's id; null when none is selected (a view may give a negative id then).
        /// </summary>
        public int? SelectedRowId
        {
            get
            {
                object id = View == null ? null : TypedView.GetSelectedRowId();
                return id == null || Convert.ToInt32(id) < 0 ? (int?)null : Convert.ToInt32(id);
            }
        }

        /// <summary>
        /// The filter's id, from the list's or the master-details view's parameters.
        /// </summary>
        protected int? FilterId
        {
            get
            {
                MasterDetailsViewParameters parameters = (Filter ?? Parameters) as MasterDetailsViewParameters;
                if (parameters != null && parameters.Id != 0)
                    return parameters.Id;

                int id;
                return int.TryParse(ViewRunParameters, out id) ? id : (int?)null;
            }
        }

        /// <summary>
        /// The type of the list's or the master-details view's parameters (what the navigation tree's
        /// node opened), or null.
        /// </summary>
        protected MasterDetailsViewParametersType? FilterType => ((Filter ?? Parameters) as MasterDetailsViewParameters)?.ParametersType;

        protected abstract IList<TEntity> GetEntities();

        protected abstract TEntity GetEntityById(int id);

        protected abstract void FillControls(TEntity[] entities);

        /// <summary>
        /// The add dialog of the list's entity; null when the list adds nothing.
        /// </summary>
        protected virtual IAddViewPresenter CreateAddViewPresenter()
        {
            return null;
        }

        /// <summary>
        /// The edit dialog of the list's entity; null when the list edits nothing.
        /// </summary>
        protected virtual IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return null;
        }

        protected virtual object GetAddViewParameters()
        {
            return null;
        }

        /// <summary>
        /// Deletes the entity in the data service; false when the list deletes nothing.
        /// </summary>
        protected virtual bool DeleteEntity(TEntity entity)
        {
            return false;
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _entities = (GetEntities() ?? new List<TEntity>()).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.FillingErrorText, ex);
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            FillControls(_entities);
        }

        /// <summary>
        /// Reads the entities again and fills the grid, also when the list is a part of a
        /// master-details view (whose list's own state machine is not started, so the refresh
        /// command leaves it as it was); the selected row's details follow.
        /// </summary>
        protected void ReloadList()
        {
            if (GetDataFromDatasource() != GetDataFromDatasourceResult.Success)
                return;
            FillView();
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void OnAddCommand()
        {
            IAddViewPresenter presenter = CreateAddViewPresenter();
            if (presenter == null)
                return;

            object result = AddViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = r, GetAddViewParameters(), View);
            if (!(result is AddViewDialogResult) || (AddViewDialogResult)result != AddViewDialogResult.Success)
                return;

            try
            {
                TEntity entity = GetEntityById(presenter.AddedRowId);
                if (entity == null)
                    return;

                _entities = _entities.Concat(new[] { entity }).ToArray();
                TypedView.AddRowAndSelectIt(entity);
                View.HideInfo();
                RefreshTree();
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.AddingErrorText, ex);
            }
        }

        /// <summary>
        /// The navigation tree shows the entities of some lists: it reads them again.
        /// </summary>
        protected void RefreshTree()
        {
            Services.GetService<ITreeViewPresenter>()?.RefreshNodesOfEntity(typeof(TEntity));
        }

        public virtual void OnEditCommand()
        {
            int? id = SelectedRowId;
            if (id == null)
                return;

            IEditViewPresenter presenter = CreateEditViewPresenter(id.Value);
            if (presenter == null)
                return;

            object result = EditViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = r, new EditViewParameters { Id = id.Value }, View);
            if (!(result is EditViewDialogResult) || (EditViewDialogResult)result != EditViewDialogResult.Success)
                return;

            View.HideInfo();
            UpdateSelectedRow(id.Value);
        }

        /// <summary>
        /// Reads the row again; a row another user deleted is marked as such.
        /// </summary>
        protected void UpdateSelectedRow(int id)
        {
            try
            {
                TEntity entity = GetEntityById(id);
                if (entity == null)
                {
                    TypedView.ShowSelectedRowInfoDeletedByAnotherUser();
                    return;
                }

                _entities = _entities.Select(e => e.ID == id ? entity : e).ToArray();
                TypedView.UpdateSelectedRow(entity);
                RefreshTree();
                SelectedRowChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.EditingErrorText, ex);
            }
        }

        public virtual void OnDeleteCommand()
        {
            int? id = SelectedRowId;
            if (id == null)
                return;

            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            if (!viewLoader.QueryConfirmation(StandardViewLocalization.DeleteQuestionText, StandardMessageBoxTitles.Confirmation))
                return;

            try
            {
                TEntity entity = GetEntityById(id.Value);
                if (entity == null)
                {
                    TypedView.ShowSelectedRowInfoDeletedByAnotherUser();
                    return;
                }

                if (!DeleteEntity(entity))
                    return;
                OperatorActivityLogWriter.Write(Services, 5, SystemObjectCode, entity);

                _entities = _entities.Where(e => e.ID != id.Value).ToArray();
                TypedView.RemoveSelectedRow();
                View.HideInfo();
                RefreshTree();
                SelectedRowChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (OptimisticConcurrencyException)
            {
                TypedView.ShowSelectedRowInfoDeletedByAnotherUser();
            }
            catch (DatabaseDeleteTransactionException)
            {
                View.ShowError(StandardErrorMessages.RelatedObjectsExistText);
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.DeletingErrorText, ex);
            }
        }

        /// <summary>
        /// The grid selects its rows itself; the selection is read when a command runs.
        /// </summary>
        public virtual void OnSelectAllCommand()
        {
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The list's report is its grid printed by the view; the data is read again first so the
        /// report shows the current rows.
        /// </summary>
        public virtual void OnReportCommand()
        {
            RefreshView();
            TypedView.ShowReport(View.Caption, null, CurrentOperator?.Name, DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
        }

        /// <summary>
        /// The details follow the selected row, and the commands' states are pushed again: a
        /// view's rule may read the selected row.
        /// </summary>
        public virtual void OnSelectedRowChanged()
        {
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
            ApplyCommandStatesToCommandSource();
        }
    }
}
