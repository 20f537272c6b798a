// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view)
        {
        }

        public new GridView View => (GridView)base.View;

        public virtual int GroupFooterCellHeight => 20;

        public int LevelIndent => 0;

        public int ColumnRowHeight => 22;

        public List<GridDataRowInfo> RowsInfo { get; } = new List<GridDataRowInfo>();

        public GridColumnsInfo ColumnsInfo => new GridColumnsInfo(View);

        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column) => new GridCellInfo(column, rowHandle) { CellValue = View.GetRowCellValue(rowHandle, column) };

        public GridCellInfo GetGridCellInfo(GridHitInfo hit) => GetGridCellInfo(hit.RowHandle, hit.Column);
    }
}
