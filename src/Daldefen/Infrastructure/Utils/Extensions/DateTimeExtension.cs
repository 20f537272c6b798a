using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// Every day from from's date to thru's date, both included.
        /// </summary>
        public static IEnumerable<DateTime> EachDay(this DateTime from, DateTime thru)
        {
            for (var day = from.Date; day <= thru.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }
    }
}
