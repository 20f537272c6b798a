using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of one entity's details: shows the entity with the id it is given (a
    /// master-details view's selected row, or the view's parameters); edit and delete go to the
    /// owner that handles them (the list).
    /// </summary>
    public abstract class DetailsViewPresenter<TView, TEntity> : StandardViewPresenter<TView>, IDetailsPartPresenter, IDetailsViewEvents
        where TView : IDetailsView
        where TEntity : EntityBase
    {
        protected DetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            int id;
            if (int.TryParse(viewRunParameters, out id))
                EntityId = id;
            BindViewCommand(ApplicationCommand.Edit, OnEditCommand, () => Declares(nameof(OnEditCommand)) || OwnerCarriesOut(ApplicationCommand.Edit, EditRequested));
            BindViewCommand(ApplicationCommand.Delete, OnDeleteCommand, () => Declares(nameof(OnDeleteCommand)) || OwnerCarriesOut(ApplicationCommand.Delete, DeleteRequested));
        }

        /// <summary>
        /// Whether the owner the command is sent to (a master-details view's list, the details'
        /// parent command target) carries it out.
        /// </summary>
        private bool OwnerCarriesOut(short commandCode, EventHandler request)
        {
            CommandState state;
            return request != null && ParentCommandTarget != null
                && ParentCommandTarget.QueryCommandState(new ManagedCommand(commandCode, null), out state) && state != CommandState.Unsupported;
        }

        public event EventHandler EditRequested;

        public event EventHandler DeleteRequested;

        public int? EntityId { get; private set; }

        public TEntity Entity { get; private set; }

        protected abstract TEntity GetEntityById(int id);

        protected abstract void FillControls(TEntity entity);

        /// <summary>
        /// Shows the entity with this id; null clears the view. The view's commands follow: they
        /// can be executed only while an entity is shown.
        /// </summary>
        public void ShowEntity(int? id)
        {
            EntityId = id;
            if (View == null)
                return;

            if (GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                FillView();
                SetAllCommandsStateCanExecute();
            }
            else
            {
                View.ClearControls();
                SetAllCommandsStateCannotExecute();
            }
            ApplyCommandStatesToCommandSource();
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            EditViewParameters parameters = Parameters as EditViewParameters;
            if (EntityId == null && parameters != null)
                EntityId = parameters.Id;

            Entity = null;
            if (EntityId == null)
                return GetDataFromDatasourceResult.DataNotExists;

            try
            {
                Entity = GetEntityById(EntityId.Value);
                return Entity == null ? GetDataFromDatasourceResult.DataNotExists : GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.FillingErrorText, ex);
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            FillControls(Entity);
        }

        public virtual void OnEditCommand()
        {
            EditRequested?.Invoke(this, EventArgs.Empty);
        }

        public virtual void OnDeleteCommand()
        {
            DeleteRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The details are printed from the current data, so they are read again first.
        /// </summary>
        public virtual void OnPrintCommand()
        {
            ShowEntity(EntityId);
        }
    }
}
