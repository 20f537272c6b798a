// Stand-in for DevExpress.XtraEditors.Calendar.CalendarSettings of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>Spacing settings of the calendar's months.</summary>
    public class CalendarSettings
    {
        public Padding MonthHeaderPadding { get; set; } = new Padding(2);

        public Padding CellPadding { get; set; } = new Padding(3);

        public Padding Padding { get; set; }

        public Padding HeaderPadding { get; set; }

        public Padding Margin { get; set; }

        public int CalendarVerticalIndent { get; set; } = 3;

        public int CalendarHorizontalIndent { get; set; } = 26;

        /// <summary>The month the calendar shows first.</summary>
        public DateTime DateTime { get; set; }

        public DateTime StartDate { get; set; }
    }
}
