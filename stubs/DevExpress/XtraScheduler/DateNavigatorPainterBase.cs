// Stand-in for DevExpress.XtraScheduler.DateNavigatorPainterBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler
{
    public class DateNavigatorPainterBase : XtraEditors.Drawing.BaseControlPainter
    {
        internal CalendarObjectPainterBase CalendarPainter => GetCalendarPainter();

        protected virtual CalendarObjectPainterBase GetCalendarPainter() => new DateNavigatorObjectPainter();
    }
}
