/*
 * Lists the roles already assigned to an operator in a grid with a name column and a description
 * column. The constructor hides the inherited add button, so roles are picked elsewhere and only
 * removed here.
 */
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The roles assigned to an operator: assign picks more roles, remove assignment takes the
    /// selected ones away.
    /// </summary>
    public class OperatorRoleAssignedListView : AssignedListView, Dratara.Application.Views.StandardView.Common.IOperatorRoleAssignedListView
    {
        public OperatorRoleAssignedListView()
        {
            AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(Dratara.Domain.Security.Entities.Role[] roles)
        {
            // A null array binds an empty list, so the grid shows no rows instead of failing.
            // Otherwise the roles are copied into a new list, which becomes the data source.
            DataSource = new System.Collections.Generic.List<Dratara.Domain.Security.Entities.Role>(roles ?? new Dratara.Domain.Security.Entities.Role[0]);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption(GridColumnDescriptionCaption).Width(400));
        }
    }
}
