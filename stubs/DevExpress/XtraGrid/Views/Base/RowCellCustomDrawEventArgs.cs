// Stand-in for DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText) : base(cache, bounds, appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public string DisplayText { get; set; }

        public object Cell { get; set; }
    }
}
