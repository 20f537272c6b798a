// Stand-in for DevExpress.XtraEditors.Calendar.CalendarControlBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarControlBase : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public CalendarCellAppearance CalendarAppearance { get; } = new CalendarCellAppearance();
    }
}
