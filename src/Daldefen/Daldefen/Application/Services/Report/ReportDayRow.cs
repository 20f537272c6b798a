using System;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>One employee's day in a report: first entry, last exit, counted work time.</summary>
    public class ReportDayRow
    {
        public int EmployeeID { get; set; }

        public string EmployeeDisplayName { get; set; }

        public string GroupName { get; set; }

        public DateTime Date { get; set; }

        public string EntryTime { get; set; }

        public string ExitTime { get; set; }

        public string WorkTime { get; set; }

        public string Description { get; set; }
    }
}
