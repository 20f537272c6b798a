using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results
{
    /// <summary>
    /// An employee's leave of one absence type in one year: the limit, what came over from
    /// earlier years, what was used and what remains.
    /// </summary>
    public class AnnualLeaveHistory
    {
        public AbsenceType AbsenceType { get; set; }

        public int Year { get; set; }

        public decimal DaysLeavePerYear { get; set; }

        public TimeValue HoursLeavePerYear { get; set; }

        public decimal DaysFromPreviousYears { get; set; }

        public TimeValue HoursFromPreviousYears { get; set; }

        public decimal UsedLeaveDays { get; set; }

        /// <summary>Hours of the daily leaves taken.</summary>
        public TimeValue UsedLeaveHoursByDays { get; set; }

        /// <summary>Hours of the hourly leaves taken.</summary>
        public TimeValue UsedLeaveHours { get; set; }

        /// <summary>Hourly leaves converted to days.</summary>
        public decimal ConvertedHoursToDays { get; set; }

        public decimal RemainingLeaveDays { get; set; }

        public TimeValue RemainingLeaveHours { get; set; }
    }
}
