// Stand-in for DevExpress.XtraEditors.Calendar.CalendarViewInfoBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>One month of a calendar being drawn.</summary>
    public class CalendarViewInfoBase
    {
        public DateTime CurrentDate { get; set; }

        public CalendarCellViewInfoCollection DayCells { get; } = new CalendarCellViewInfoCollection();

        public CalendarCellViewInfoCollection WeekDayCells { get; } = new CalendarCellViewInfoCollection();

        public CalendarHeaderViewInfo Header { get; } = new CalendarHeaderViewInfo();

        public Rectangle Bounds { get; set; }

        public Size ContentSize { get; set; }

        public CalendarSettings Calendar { get; set; }
    }
}
