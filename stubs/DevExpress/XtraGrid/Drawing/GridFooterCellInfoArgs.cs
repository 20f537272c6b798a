// Stand-in for DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridFooterCellInfoArgs : ObjectInfoArgs
    {
        public string DisplayText { get; set; }

        public object Value { get; set; }

        public GridColumn Column { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
