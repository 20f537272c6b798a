// Stand-in for DevExpress.XtraEditors.Calendar.DateNavigatorObjectPainter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Calendar
{
    public class DateNavigatorObjectPainter : CalendarObjectPainterBase
    {
    }
}
