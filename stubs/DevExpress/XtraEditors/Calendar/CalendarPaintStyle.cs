// Stand-in for DevExpress.XtraEditors.Calendar.CalendarPaintStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarPaintStyle
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = DevExpress.LookAndFeel.UserLookAndFeel.Default;
    }
}
