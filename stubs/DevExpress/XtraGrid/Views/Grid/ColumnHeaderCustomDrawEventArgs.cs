// Stand-in for DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column) : base(cache, bounds, appearance)
        {
            Column = column;
            Info = new XtraGrid.Drawing.GridColumnInfoArgs(column) { Bounds = bounds, CaptionRect = bounds, Cache = cache };
            Painter = new ObjectPainter();
        }

        public GridColumn Column { get; }

        public XtraGrid.Drawing.GridColumnInfoArgs Info { get; }

        public ObjectPainter Painter { get; }
    }
}
