using System;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Domain.Helpers
{
    /// <summary>Works out how many hours a calendar day's type expects the employee to work.</summary>
    public static class WorkHoursNormCalculator
    {
        /// <summary>
        /// The work-hours norm of the day from its day type: the daily limit for continuous, flexible
        /// and shift work, the span from start to end for fixed hours (an end before the start runs
        /// past midnight). A day without a type or a working time has no norm.
        /// </summary>
        public static TimeSpan GetWorkHoursNorm(CalendarDayBase day)
        {
            var workTime = day?.CalendarDayType?.WorkTime;
            if (workTime == null) return TimeSpan.Zero;

            if ((WorkTimeType)workTime.Type == WorkTimeType.Fixed)
            {
                if (workTime.From == null || workTime.To == null) return TimeSpan.Zero;
                var span = workTime.To.ToTimeSpan() - workTime.From.ToTimeSpan();
                return span < TimeSpan.Zero ? span + TimeSpan.FromDays(1) : span;
            }

            return workTime.DailyHoursLimit?.ToTimeSpan() ?? TimeSpan.Zero;
        }
    }
}
