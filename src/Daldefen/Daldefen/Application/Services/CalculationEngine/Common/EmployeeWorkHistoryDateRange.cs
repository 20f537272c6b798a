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

        /// <summary>The whole month before the given month of the given year.</summary>
        public static EmployeeWorkHistoryDateRange CreatePreviousMonth(int month, int year)
        {
            return CreateMonth(new DateTime(year, month, 1).AddMonths(-1));
        }

        /// <summary>The whole month after the given month of the given year.</summary>
        public static EmployeeWorkHistoryDateRange CreateNextMonth(int month, int year)
        {
            return CreateMonth(new DateTime(year, month, 1).AddMonths(1));
        }

        /// <summary>
        /// The period a time range selector gives: with "Miesiąc" checked the whole chosen month of
        /// the chosen year (the selector keeps the month apart from its Od/Do dates), otherwise the
        /// Od/Do dates.
        /// </summary>
        public static EmployeeWorkHistoryDateRange CreateChosen(bool timeRangeMonth, int month, int year, DateTime start, DateTime end)
        {
            return timeRangeMonth ? CreateMonth(new DateTime(year, month, 1)) : new EmployeeWorkHistoryDateRange(start, end, EmployeeWorkHistoryDateRangeType.Custom, year);
        }

        private static EmployeeWorkHistoryDateRange CreateMonth(DateTime firstDay)
        {
            var lastDay = firstDay.AddMonths(1).AddDays(-1);
            return new EmployeeWorkHistoryDateRange(firstDay, lastDay, EmployeeWorkHistoryDateRangeType.Month, firstDay.Year);
        }
    }
}
