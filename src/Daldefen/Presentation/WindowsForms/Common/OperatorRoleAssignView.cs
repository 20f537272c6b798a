/*
 * Shows the checkable roles in a grid with a name column and a description column, so an
 * operator's roles can be ticked. FillControls binds a copy of the given list. The two column
 * captions come from settable properties, which InitGridColumns reads when it builds the columns.
 */
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Picks the roles of an operator: the roles with a check box each.
    /// </summary>
    public class OperatorRoleAssignView : AssignView, IOperatorRoleAssignView
    {
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(350));
        }

        public void FillControls(System.Collections.Generic.IList<Dratara.Domain.Security.Entities.CheckableRole> roles)
        {
            // The grid is bound to a new list built from the caller's list, so adding or removing
            // items in the caller's list afterwards does not change the grid's rows.
            DataSource = new System.Collections.Generic.List<Dratara.Domain.Security.Entities.CheckableRole>(roles);
        }

        public string GridColumnNameCaption { get; set; } = "Nazwa";

        public string GridColumnDescriptionCaption { get; set; } = "Opis";
    }
}
