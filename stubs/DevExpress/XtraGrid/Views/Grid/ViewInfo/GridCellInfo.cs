// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridCellInfo()
        {
        }

        public GridCellInfo(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; set; }

        public int RowHandle { get; set; }

        public object CellValue { get; set; }

        public Rectangle Bounds { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; set; }
    }
}
