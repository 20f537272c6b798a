// Stand-in for DevExpress.XtraEditors.Calendar.CalendarControlObjectInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarControlObjectInfoArgs : ObjectInfoArgs
    {
        public CalendarViewInfoBase ViewInfo { get; set; }

        public CalendarControlBase Calendar { get; set; }
    }
}
