/*
 * Lists the groups assigned to the operator given as FilterId, and removes chosen groups from that
 * operator. Adding goes through a separate assign dialog presenter created on demand. Removal
 * calls the server first and then writes the removed groups' names to the operator activity log.
 * Without a FilterId the list is empty and removal does nothing.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OperatorGroupAssigned
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorGroupAssignedListViewPresenter : AssignedListViewPresenter<IOperatorGroupAssignedListView, Group>, IOperatorGroupAssignedListViewPresenter, IOperatorGroupAssignedListViewEvents
    {
        protected OperatorGroupAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorGroupAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorGroupAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnNameCaption = GroupLocalization.NameText;
            TypedView.GridColumnComment1Caption = GroupLocalization.Comment1Text;
            TypedView.GridColumnComment2Caption = GroupLocalization.Comment2Text;
        }

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        protected override IList<Group> GetEntities()
        {
            // When no operator is selected, the method makes no server call and returns an empty
            // list rather than all groups.
            return FilterId == null ? new List<Group>() : Proxy.GetAssignedToOperator(FilterId.Value);
        }

        protected override Group GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Group[] entities)
        {
            // entities is already an array, so ToArray hands the view a copy of it.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Every call creates a new presenter instance through the presenter manager.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorGroupAssignViewPresenter>();
        }

        protected override bool RemoveAssign(int? ownerId, int[] ids)
        {
            // Without an owner, nothing is removed and false is returned to the base class.
            if (ownerId == null)
                return false;
            Proxy.RemoveFromOperator(ownerId.Value, ids);
            // The names come from the groups already loaded, not from the server, so an ID that
            // isn't in Entities is still removed but doesn't appear in the log.
            OperatorActivityLogWriter.WriteOperatorAssign(Services, Dratara.Application.Commands.SharedCommands.RemoveAssign, ownerId.Value, "Grupy", Entities.Where(g => ids.Contains(g.ID)).Select(g => g.Name));
            return true;
        }

        public void OnTestCommand()
        {
            // The test command only reloads the list, as the refresh command does.
            OnRefreshCommand();
        }
    }
}
