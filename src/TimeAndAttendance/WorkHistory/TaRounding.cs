using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// Rounding of entries and exits to a precision (minutes) with a margin of tolerance: an
    /// entry up to the margin after a full unit counts from that unit, a later one from the next
    /// unit; an exit up to the margin before a full unit counts until that unit, an earlier one
    /// until the unit before.
    /// </summary>
    public static class TaRounding
    {
        public static DateTime Entry(DateTime time, int precision, int margin, bool toleranceOnly)
        {
            if (precision <= 0)
                return time;
            var unit = TimeSpan.FromMinutes(precision);
            var floor = Floor(time, unit);
            if (time - floor <= TimeSpan.FromMinutes(margin))
                return floor;
            return toleranceOnly ? time : floor + unit;
        }

        public static DateTime Exit(DateTime time, int precision, int margin, bool toleranceOnly)
        {
            if (precision <= 0)
                return time;
            var unit = TimeSpan.FromMinutes(precision);
            var floor = Floor(time, unit);
            if (floor == time)
                return time;
            var ceiling = floor + unit;
            if (ceiling - time <= TimeSpan.FromMinutes(margin))
                return ceiling;
            return toleranceOnly ? time : floor;
        }

        /// <summary>Rounds a counted time to the precision: a rest of at least the margin counts as a full unit.</summary>
        public static TimeSpan Duration(TimeSpan time, int precision, int margin)
        {
            if (precision <= 0)
                return time;
            var unit = TimeSpan.FromMinutes(precision);
            var units = time.Ticks / unit.Ticks;
            var rest = TimeSpan.FromTicks(time.Ticks % unit.Ticks);
            if (rest >= TimeSpan.FromMinutes(margin) && rest > TimeSpan.Zero)
                units++;
            return TimeSpan.FromTicks(units * unit.Ticks);
        }

        public static DateTime Floor(DateTime time, TimeSpan unit) =>
            new DateTime(time.Ticks - time.Ticks % unit.Ticks);
    }
}
