/*
 * Lists the role permissions given to FillControls in a two-column grid, with the base list's add
 * button hidden.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The command permissions assigned to a role: assign adds permissions, remove assignment
    /// takes the selected ones away.
    /// </summary>
    public class CommandPermissionAssignedListView : AssignedListView, ICommandPermissionAssignedListView
    {
        public CommandPermissionAssignedListView()
        {
            // With the add button hidden, the toolbar keeps the base view's other items.
            AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(Dratara.Domain.Security.Entities.RolePermission[] permissions)
        {
            // A null array gives an empty list, so the grid is cleared instead of failing. The
            // array's items are copied into a new list that becomes the data source.
            DataSource = new System.Collections.Generic.List<Dratara.Domain.Security.Entities.RolePermission>(permissions ?? new Dratara.Domain.Security.Entities.RolePermission[0]);
        }

        protected override void InitGridColumns()
        {
            // The column field names must match RolePermission's Name and Description properties.
            // The numbers 1 and 2 give the column order.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption(GridColumnNameCaption).Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption(GridColumnDescriptionCaption).Width(400));
        }
    }
}
