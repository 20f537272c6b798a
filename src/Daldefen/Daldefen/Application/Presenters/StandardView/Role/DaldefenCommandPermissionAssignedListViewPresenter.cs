namespace Dratara.Daldefen.Application.Presenters.StandardView.Role
{
    using System;
    using Dratara.Application.Services.Data;
    using Dratara.Domain.Security.Entities;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// A role's permissions tab: every command's permission, marked as the role has it; assign
    /// grants the selected ones, remove takes them away. They take effect at the role's operators'
    /// next login (the permission cache the program checks).
    /// </summary>
    public class DaldefenCommandPermissionAssignedListViewPresenter : AssignedListViewPresenter<IDaldefenCommandPermissionAssignedListView, RolePermission>, ICommandPermissionAssignedListViewPresenter, IDaldefenCommandPermissionAssignedListViewEvents
    {
        protected DaldefenCommandPermissionAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommandPermissionAssignedListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenCommandPermissionAssignedListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        public override void LocalizeView()
        {
            TypedView.ButtonShowDaldefenWebPermissionsText = "Uprawnienia DALDEFEN Web";
        }

        protected override IList<RolePermission> GetEntities()
        {
            return FilterId == null ? new List<RolePermission>() : Proxy.GetPermissions(FilterId.Value);
        }

        protected override RolePermission GetEntityById(int id)
        {
            return Entities.FirstOrDefault(p => p.ID == id);
        }

        protected override void FillControls(RolePermission[] entities)
        {
            TypedView.FillControls(entities);
        }

        /// <summary>
        /// Permissions are picked in the list itself: no dialog.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        public override void OnAssignCommand()
        {
            SetSelected(true);
        }

        protected override bool RemoveAssign(int? ownerId, int[] ids)
        {
            if (ownerId == null)
                return false;
            Proxy.SetPermissions(ownerId.Value, ids, false);
            WritePermissions(Dratara.Application.Commands.SharedCommands.RemoveAssign, ownerId.Value, ids);
            return true;
        }

        private void SetSelected(bool assigned)
        {
            int[] ids = TypedView.GetSelectedRowsIds();
            if (FilterId == null || ids == null || ids.Length == 0)
            {
                View.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return;
            }
            try
            {
                Proxy.SetPermissions(FilterId.Value, ids, assigned);
                WritePermissions(assigned ? Dratara.Application.Commands.SharedCommands.Assign : Dratara.Application.Commands.SharedCommands.RemoveAssign, FilterId.Value, ids);
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.AssigningErrorText, ex);
                return;
            }
            RefreshView();
        }

        /// <summary>
        /// Permissions granted or taken away, written on the role.
        /// </summary>
        private void WritePermissions(short commandCode, int roleId, int[] ids)
        {
            OperatorActivityLogWriter.Write(Services, commandCode, 0, Proxy.GetById(roleId), "Uprawnienia: " + string.Join(", ", Entities.Where(p => ids.Contains(p.ID)).Select(p => p.Name)));
        }

        /// <summary>
        /// The program has no DALDEFEN Web commands: the list says so.
        /// </summary>
        public void OnShowDaldefenWebPermissionsCommand()
        {
            View.ShowInfo("Baza nie zawiera uprawnień aplikacji DALDEFEN Web.");
        }
    }
}
