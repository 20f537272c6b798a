/*
 * Highlights checked cells in an assignment grid and copies checkbox edits straight into the bound
 * employee rows. The constructor wires two grid events and gives focused and selected rows one
 * highlight color. The draw handler tints only "Selected" cells whose value is boolean true. The
 * value-changing handler writes each edit to the CheckableEmployee row and then raises the
 * selection-changed command.
 */
using DevExpress.XtraGrid.Views.Base;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class DaldefenAssignView : Dratara.Presentation.WindowsForms.StandardView.Core.AssignView
    {
        /// <summary>
        /// Both handlers match on this field name, so it must equal the bound column's field name.
        /// </summary>
        private const string COLUMN_NAME_SELECTED = "Selected";

        public DaldefenAssignView()
        {
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.GridViewCustomDrawCell);
            this.gridView.CellValueChanging += new CellValueChangedEventHandler(this.GridViewCellValueChanging);
            this.gridView.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
            this.gridView.Appearance.FocusedCell.ForeColor = CommonViewColor.HightlightedTextColor;
            this.gridView.Appearance.FocusedRow.BackColor = CommonViewColor.HightlightColor;
            this.gridView.Appearance.FocusedRow.ForeColor = CommonViewColor.HightlightedTextColor;
            this.gridView.Appearance.SelectedRow.BackColor = CommonViewColor.HightlightColor;
            this.gridView.Appearance.SelectedRow.ForeColor = CommonViewColor.HightlightedTextColor;
        }

        private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName != COLUMN_NAME_SELECTED) return;
            // Null, non-boolean and false values keep the default appearance.
            if (!(e.CellValue is bool) || (bool)e.CellValue == false) return;

            e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            e.Appearance.ForeColor = System.Drawing.Color.Gray;
        }

        private void GridViewCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != COLUMN_NAME_SELECTED) return;

            var row = this.gridView.GetRow(e.RowHandle);
            // Rows that are not CheckableEmployee are skipped, and no selection command is raised
            // for them.
            if ((row as CheckableEmployee) == null) return;

            var checkableEmployee = (CheckableEmployee)row;
            checkableEmployee.Selected = e.Value.AsBooleanValue();

            // Raised only after the flag is set, so handlers read the new state.
            OnSelectionChangedCommand();
        }
    }
}
