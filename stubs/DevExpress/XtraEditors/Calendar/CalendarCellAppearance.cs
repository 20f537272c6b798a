// Stand-in for DevExpress.XtraEditors.Calendar.CalendarCellAppearance of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarCellAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();

        public AppearanceObject Header { get; } = new AppearanceObject();

        public AppearanceObject DayCell { get; } = new AppearanceObject();

        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();

        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();

        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();

        public AppearanceObject WeekDay { get; } = new AppearanceObject();

        public AppearanceObject WeekNumber { get; } = new AppearanceObject();
    }
}
