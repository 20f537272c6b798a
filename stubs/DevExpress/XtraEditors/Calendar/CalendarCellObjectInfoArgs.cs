// Stand-in for DevExpress.XtraEditors.Calendar.CalendarCellObjectInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarCellObjectInfoArgs : ObjectInfoArgs
    {
        public CalendarCellViewInfo ViewInfo { get; set; }

        public CalendarPaintStyle PaintStyle { get; } = new CalendarPaintStyle();
    }
}
