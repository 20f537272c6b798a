using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// Every day from from's date to thru's date, both included.
        /// </summary>
        public static IEnumerable<DateTime> EachDay(this DateTime from, DateTime thru)
        {
            return DateTimeHelper.EachDay(from, thru);
        }
    }
}
