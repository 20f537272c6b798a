/*
 * Lists the roles assigned to one operator, whose id arrives as FilterId, and removes assignments
 * on request. Data comes from the role proxy, and after each removal the removed role names are
 * written to the operator activity log. Adding goes through a separate assign presenter created by
 * the presenter manager.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorRoleAssignedListViewPresenter : AssignedListViewPresenter<IOperatorRoleAssignedListView, Role>, IOperatorRoleAssignedListViewPresenter, IAssignedListViewEvents
    {
        protected OperatorRoleAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorRoleAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorRoleAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Base captions are set first, then the two grid column captions are replaced with
            // operator texts.
            TypedView.GridColumnNameCaption = OperatorLocalization.NameText;
            TypedView.GridColumnDescriptionCaption = OperatorLocalization.DescriptionText;
        }

        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        protected override IList<Role> GetEntities()
        {
            // With no owner selected the grid gets an empty list and the proxy is not called.
            return FilterId == null ? new List<Role>() : Proxy.GetByOperatorId(FilterId.Value);
        }

        protected override Role GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Role[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override bool RemoveAssign(int? ownerId, int[] ids)
        {
            // No owner means nothing to remove; false is returned without a server call.
            if (ownerId == null)
                return false;
            Proxy.RemoveFromOperator(ownerId.Value, ids);
            // Names come from the roles currently loaded in Entities whose ID is in ids, so the
            // log must be written before any reload; an id that is not loaded adds no name. The
            // log is written only if the removal call did not throw.
            OperatorActivityLogWriter.WriteOperatorAssign(Services, Dratara.Application.Commands.SharedCommands.RemoveAssign, ownerId.Value, "Role", Entities.Where(r => ids.Contains(r.ID)).Select(r => r.Name));
            return true;
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Resolves the assign presenter through the presenter manager on each call.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorRoleAssignViewPresenter>();
        }
    }
}
