using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Every day from from's date to thru's date, both included.
        /// </summary>
        public static IEnumerable<DateTime> EachDay(DateTime from, DateTime thru)
        {
            for (var day = from.Date; day <= thru.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }

        /// <summary>
        /// The date part of date with the time of day of time.
        /// </summary>
        public static DateTime MargeDateAndTime(DateTime date, DateTime time)
        {
            return date.Date + time.TimeOfDay;
        }

        /// <summary>
        /// As the other overload; null when either part is missing.
        /// </summary>
        public static DateTime? MargeDateAndTime(DateTime? date, DateTime? time)
        {
            if (!date.HasValue || !time.HasValue)
            {
                return null;
            }
            return MargeDateAndTime(date.Value, time.Value);
        }
    }
}
