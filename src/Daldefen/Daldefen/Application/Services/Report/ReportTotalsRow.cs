/*
 * Holds one employee's totals as a flat row. Content hands this type, together with the group
 * totals, to ReportDataService.ToText when it writes group reports.
 */
namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>One employee's totals over a report's period, from the calculated work history.</summary>
    public class ReportTotalsRow
    {
        public int EmployeeID { get; set; }

        public string DaldefenID { get; set; }

        public string EmployeeDisplayName { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// The time totals are kept as text that has already been formatted, not as numbers.
        /// </summary>
        public string CalendarWorkHours { get; set; }

        public string CalculatedTime { get; set; }

        public string Balance { get; set; }

        public string LateEntries { get; set; }

        public string EarlyDepartures { get; set; }

        public string Overtimes { get; set; }

        public string NightHours { get; set; }

        public string SundaysAndHolidays { get; set; }

        /// <summary>
        /// The only total kept as a number: a count of days.
        /// </summary>
        public int DaysWithErrors { get; set; }
    }
}
