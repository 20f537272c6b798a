/*
 * Collects the results of one work day. The scalar totals are set directly by the caller. The
 * per-code sums grow through AddCalcTime and AddTime, which share the Add helper, so both
 * dictionaries follow the same rules.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>The calculated times of one work day.</summary>
    public class TaDayResult
    {
        /// <summary>
        /// workDay is not checked for null, but TaWorkHistory.GetLastExit reads WorkDay.DayDef on
        /// every day.
        /// </summary>
        public TaDayResult(TaWorkDay workDay)
        {
            WorkDay = workDay;
        }

        public TaWorkDay WorkDay { get; }

        /// <summary>Counted time by attendance type code (work, overtime levels, absences).</summary>
        public Dictionary<string, TimeSpan> CalcTimeByCode { get; } = new Dictionary<string, TimeSpan>();

        /// <summary>Presence time by attendance type code, as the events give it.</summary>
        public Dictionary<string, TimeSpan> TimeByCode { get; } = new Dictionary<string, TimeSpan>();

        public TimeSpan CalcTime { get; set; }
        public TimeSpan Time { get; set; }
        public TimeSpan NightTime { get; set; }
        public TimeSpan Overtimes { get; set; }
        public TimeSpan SunAndHolidays { get; set; }
        public TimeSpan Delay { get; set; }
        public TimeSpan EarlierExit { get; set; }
        public DateTime LastExit { get; set; }

        public void AddCalcTime(string code, TimeSpan time) => Add(CalcTimeByCode, code, time);

        public void AddTime(string code, TimeSpan time) => Add(TimeByCode, code, time);

        private static void Add(Dictionary<string, TimeSpan> sums, string code, TimeSpan time)
        {
            // A null code or a zero or negative time is dropped, so entries added this way are
            // always positive.
            if (code == null || time <= TimeSpan.Zero)
                return;
            // For a new code, TryGetValue leaves sum at zero, so the first add stores the time
            // itself; for example, 2:00 then 0:30 for "N1" gives 2:30.
            sums.TryGetValue(code, out var sum);
            sums[code] = sum + time;
        }
    }
}
