using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły, Uprawnienia).
    /// </summary>
    public class DaldefenRoleMasterDetailsView : TabbedMasterDetailsView, IRoleMasterDetailsView
    {
        private RoleListView roleListView;
        private RoleDetailsView roleDetailsView;
        private DaldefenCommandPermissionAssignedListView commandPermissionAssignedListView;

        public DaldefenRoleMasterDetailsView()
        {
            roleListView = new RoleListView { Name = "roleListView" };
            roleDetailsView = new RoleDetailsView { Name = "roleDetailsView" };
            commandPermissionAssignedListView = new DaldefenCommandPermissionAssignedListView { Name = "commandPermissionAssignedListView", GridColumnNameCaption = "Uprawnienie", GridColumnDescriptionCaption = "Stan" };
            SetList(roleListView, "Role");
            AddTab(roleDetailsView, "Szczegóły", "Szczegóły");
            AddTab(commandPermissionAssignedListView, "Uprawnienia");
            Name = "DaldefenRoleMasterDetailsView";
        }
    }
}
