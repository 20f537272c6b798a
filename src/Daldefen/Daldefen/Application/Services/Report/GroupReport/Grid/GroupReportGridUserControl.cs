using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Application.Services.Report.GroupReport.Grid
{
    /// <summary>
    /// The group report's grid as one control for the group report view.
    /// </summary>
    public class GroupReportGridUserControl : XtraUserControl
    {
        public GridControl gridControl1;

        public GroupReportGridView gridView1;

        public GroupReportGridUserControl()
        {
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new GroupReportGridView();
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            Controls.Add(gridControl1);
        }

        /// <summary>
        /// Applies the filter's criteria; its sort column replaces all sorting, and without one the
        /// sorting is cleared. An invalid criteria string throws.
        /// </summary>
        public void AdjustViewToFilter(OperatorViewFilter filter)
        {
            if (filter == null) return;
            gridView1.ActiveFilterString = filter.Filter;
            gridView1.ClearSorting();
            GridColumn column = string.IsNullOrEmpty(filter.SortColumnName) ? null : gridView1.Columns.ColumnByFieldName(filter.SortColumnName);
            if (column != null) column.SortOrder = filter.SortColumnOrder.ToEnumValue(ColumnSortOrder.Ascending);
            gridView1.CalculateColumnOrdinalNumber();
        }
    }
}
