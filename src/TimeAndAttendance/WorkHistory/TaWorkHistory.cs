/*
 * Holds the per-day results of one calculated period and gives totals over it. Each Get method
 * adds up one day value across all days through the shared Sum helper, starting from zero, so an
 * empty period gives TimeSpan.Zero. The days list and the event dictionary are kept as passed, so
 * later changes by the caller show here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>The results of one calculated period: the days and their totals.</summary>
    public class TaWorkHistory : ITaWorkHistory
    {
        private readonly List<TaDayResult> _days;

        public TaWorkHistory(List<TaDayResult> days, Dictionary<TaWorkDay, List<TaEvent>> workDaysEvents)
        {
            _days = days;
            WorkDaysEventsAssigneDictionary = workDaysEvents;
        }

        public Dictionary<TaWorkDay, List<TaEvent>> WorkDaysEventsAssigneDictionary { get; }

        public IReadOnlyList<TaDayResult> Days => _days;

        public TimeSpan GetCalcTimePeriod() => Sum(d => d.CalcTime);

        public TimeSpan GetTimePeriod() => Sum(d => d.Time);

        public TimeSpan GetNightTime() => Sum(d => d.NightTime);

        public TimeSpan GetOvertimesSum() => Sum(d => d.Overtimes);

        public TimeSpan GetSunAndHolidays() => Sum(d => d.SunAndHolidays);

        public TimeSpan GetDelays() => Sum(d => d.Delay);

        public TimeSpan GetEarlierExits() => Sum(d => d.EarlierExit);

        /// <summary>
        /// A day without the code adds zero, and an unknown code gives zero overall; a null code
        /// throws from Dictionary.TryGetValue.
        /// </summary>
        public TimeSpan GetAttendanceSumCalcTimePeriod(string code) =>
            Sum(d => d.CalcTimeByCode.TryGetValue(code, out var time) ? time : TimeSpan.Zero);

        public TimeSpan GetAttendanceSumTimePeriod(string code) =>
            Sum(d => d.TimeByCode.TryGetValue(code, out var time) ? time : TimeSpan.Zero);

        public DateTime GetLastExit(DateTime day)
        {
            // Compares dates only and takes the first matching day; with no match the result is
            // DateTime.MinValue. Every day's WorkDay.DayDef must be non-null, or this throws.
            var result = _days.FirstOrDefault(d => d.WorkDay.DayDef.WorkDayDate.Date == day.Date);
            return result?.LastExit ?? DateTime.MinValue;
        }

        private TimeSpan Sum(Func<TaDayResult, TimeSpan> selector) =>
            _days.Aggregate(TimeSpan.Zero, (sum, day) => sum + selector(day));
    }
}
