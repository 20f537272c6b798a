using System;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// The period for which an employee's work history is calculated or listed.
    /// </summary>
    public class EmployeeWorkHistoryDateRange
    {
        public EmployeeWorkHistoryDateRange(DateTime start, DateTime end, EmployeeWorkHistoryDateRangeType type, int year)
        {
            Start = start;
            End = end;
            Type = type;
            Year = year;
        }

        public DateTime Start { get; }

        public DateTime End { get; }

        public EmployeeWorkHistoryDateRangeType Type { get; }

        /// <summary>The year the range was picked in; 0 when none.</summary>
        public int Year { get; }
    }
}
