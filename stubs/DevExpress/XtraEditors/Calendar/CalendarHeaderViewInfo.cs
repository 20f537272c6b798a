// Stand-in for DevExpress.XtraEditors.Calendar.CalendarHeaderViewInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarHeaderViewInfo
    {
        public Rectangle ContentBounds { get; set; }

        public Rectangle Bounds { get; set; }
    }
}
