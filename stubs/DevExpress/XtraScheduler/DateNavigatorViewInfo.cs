// Stand-in for DevExpress.XtraScheduler.DateNavigatorViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler
{
    public class DateNavigatorViewInfo
    {
        public CalendarSettings Calendar { get; } = new CalendarSettings();

        public Size ContentSize { get; set; } = new Size(159, 167);
    }
}
