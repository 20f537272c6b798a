// Stand-in for DevExpress.XtraEditors.Calendar.DateRange of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>A range of dates selected in a calendar.</summary>
    public class DateRange
    {
        public DateRange(DateTime date) : this(date, date.AddDays(1))
        {
        }

        public DateRange(DateTime startDate, DateTime endDate)
        {
            StartDate = startDate.Date;
            EndDate = endDate.Date;
        }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }

        public bool Contains(DateTime date) => date.Date >= StartDate && date.Date < EndDate;
    }
}
