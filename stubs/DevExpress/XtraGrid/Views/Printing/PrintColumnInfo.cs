// Stand-in for DevExpress.XtraGrid.Views.Printing.PrintColumnInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintColumnInfo
    {
        public Columns.GridColumn Column { get; set; }

        public Rectangle Bounds { get; set; }

        public int RowIndex { get; set; }

        public int RowCount { get; set; } = 1;
    }
}
