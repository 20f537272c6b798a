/*
 * One row of the annual work card report for each month of an employee: the employee's
 * identification and group, then the counted time for each day and for the whole month. Every time
 * value is nullable, so a day or month without a value stays null instead of holding zero.
 */
using System;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>
    /// One month of an employee's annual work card: the counted work time of each day of the month
    /// (SumCalculatedTime1 to SumCalculatedTime31, empty on days without a schedule) and of the month.
    /// </summary>
    public class AnnualWorkCardRow
    {
        public string DaldefenId { get; set; }

        public string EmployeeName { get; set; }

        public string GroupName { get; set; }

        /// <summary>The month as a Roman numeral, as the card shows it.</summary>
        public string Month { get; set; }

        /// <summary>
        /// The month's total, kept beside the day values that follow.
        /// </summary>
        public TimeSpan? SumCalculatedTime { get; set; }

        /// <summary>
        /// Each following property holds the day of the month given by the number in its name, from
        /// 1 to 31, so a row reads in date order.
        /// </summary>
        public TimeSpan? SumCalculatedTime1 { get; set; }

        public TimeSpan? SumCalculatedTime2 { get; set; }

        public TimeSpan? SumCalculatedTime3 { get; set; }

        public TimeSpan? SumCalculatedTime4 { get; set; }

        public TimeSpan? SumCalculatedTime5 { get; set; }

        public TimeSpan? SumCalculatedTime6 { get; set; }

        public TimeSpan? SumCalculatedTime7 { get; set; }

        public TimeSpan? SumCalculatedTime8 { get; set; }

        public TimeSpan? SumCalculatedTime9 { get; set; }

        public TimeSpan? SumCalculatedTime10 { get; set; }

        public TimeSpan? SumCalculatedTime11 { get; set; }

        public TimeSpan? SumCalculatedTime12 { get; set; }

        public TimeSpan? SumCalculatedTime13 { get; set; }

        public TimeSpan? SumCalculatedTime14 { get; set; }

        public TimeSpan? SumCalculatedTime15 { get; set; }

        public TimeSpan? SumCalculatedTime16 { get; set; }

        public TimeSpan? SumCalculatedTime17 { get; set; }

        public TimeSpan? SumCalculatedTime18 { get; set; }

        public TimeSpan? SumCalculatedTime19 { get; set; }

        public TimeSpan? SumCalculatedTime20 { get; set; }

        public TimeSpan? SumCalculatedTime21 { get; set; }

        public TimeSpan? SumCalculatedTime22 { get; set; }

        public TimeSpan? SumCalculatedTime23 { get; set; }

        public TimeSpan? SumCalculatedTime24 { get; set; }

        public TimeSpan? SumCalculatedTime25 { get; set; }

        public TimeSpan? SumCalculatedTime26 { get; set; }

        public TimeSpan? SumCalculatedTime27 { get; set; }

        public TimeSpan? SumCalculatedTime28 { get; set; }

        public TimeSpan? SumCalculatedTime29 { get; set; }

        public TimeSpan? SumCalculatedTime30 { get; set; }

        /// <summary>
        /// Every row has 31 day fields whatever the month's length; which of them a shorter month
        /// leaves null depends on the code that fills the row.
        /// </summary>
        public TimeSpan? SumCalculatedTime31 { get; set; }
    }
}
