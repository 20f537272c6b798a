// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridDataRowInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridDataRowInfo
    {
        public int RowHandle { get; set; }

        public Rectangle Bounds { get; set; }

        public List<GridCellInfo> Cells { get; } = new List<GridCellInfo>();
    }
}
