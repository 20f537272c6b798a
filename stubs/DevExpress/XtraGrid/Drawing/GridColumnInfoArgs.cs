// Stand-in for DevExpress.XtraGrid.Drawing.GridColumnInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : ObjectInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column)
        {
            Column = column;
            Caption = column?.GetTextCaption();
        }

        public GridColumn Column { get; }

        public string Caption { get; set; }

        public Rectangle CaptionRect { get; set; }

        public bool CustomizationForm { get; set; }

        public HeaderPositionKind HeaderPosition { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
