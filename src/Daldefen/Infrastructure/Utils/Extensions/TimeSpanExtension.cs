using System;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class TimeSpanExtension
    {
        /// <summary>
        /// Whole hours and the remaining minutes, e.g. "37 h" + separator + "05 min"; a negative
        /// span gets a leading minus.
        /// </summary>
        public static string ConvertToHoursAndMinutes(this TimeSpan value, string separator)
        {
            var sign = value < TimeSpan.Zero ? "-" : string.Empty;
            var duration = value.Duration();
            return $"{sign}{(long)duration.TotalHours} h{separator}{duration.Minutes:00} min";
        }
    }
}
