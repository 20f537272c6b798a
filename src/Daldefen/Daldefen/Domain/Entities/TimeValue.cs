/*
 * Represents hours and minutes as one count of minutes. It can be built from hours and minutes or
 * from a TimeSpan, its arithmetic returns new instances, and it converts back to TimeSpan,
 * DateTime and text. Equality, hashing and ordering use only TotalMinutes, so two instances with
 * the same minutes are equal and sort together. Negative values are allowed and print with a
 * leading minus.
 */
using System;

namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>A time of day or a duration, kept in whole minutes.</summary>
    public class TimeValue : IEquatable<TimeValue>, IComparable<TimeValue>
    {
        /// <summary>
        /// Leaves TotalMinutes at 0.
        /// </summary>
        public TimeValue()
        {
        }

        public TimeValue(int totalMinutes)
        {
            TotalMinutes = totalMinutes;
        }

        public static TimeValue Zero => new TimeValue(0);

        public int TotalMinutes { get; private set; }

        /// <summary>
        /// Integer division truncates toward zero: 125 minutes give 2, and -90 give -1.
        /// </summary>
        public int Hours => TotalMinutes / 60;

        /// <summary>
        /// 125 minutes give 5; for a negative total the result keeps the sign, so -90 gives -30.
        /// </summary>
        public int Minutes => TotalMinutes % 60;

        public static TimeValue FromTime(int hours, int minutes)
        {
            // Ranges are not checked: FromTime(25, 70) gives 1570 minutes.
            return new TimeValue(hours * 60 + minutes);
        }

        public static TimeValue FromTimeSpan(TimeSpan timeSpan)
        {
            // The cast drops seconds, e.g. a span of 1 minute 59 seconds gives 1; a negative span
            // is truncated toward zero.
            return new TimeValue((int)timeSpan.TotalMinutes);
        }

        public TimeValue AddMinutes(int minutes)
        {
            return new TimeValue(TotalMinutes + minutes);
        }

        public TimeValue AddTimeValue(TimeValue value)
        {
            // A null argument adds nothing and returns this same instance instead of a new one.
            return value == null ? this : new TimeValue(TotalMinutes + value.TotalMinutes);
        }

        public TimeSpan ToTimeSpan()
        {
            return TimeSpan.FromMinutes(TotalMinutes);
        }

        public DateTime ToDateTime()
        {
            // Counts minutes forward from DateTime.MinValue, so only the time part of the result
            // carries meaning; a negative total makes AddMinutes throw
            // ArgumentOutOfRangeException.
            return DateTime.MinValue.AddMinutes(TotalMinutes);
        }

        public bool Equals(TimeValue other)
        {
            return !ReferenceEquals(other, null) && other.TotalMinutes == TotalMinutes;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as TimeValue);
        }

        public override int GetHashCode()
        {
            // Returns TotalMinutes itself, which matches Equals.
            return TotalMinutes;
        }

        public int CompareTo(TimeValue other)
        {
            // Null sorts before any value.
            return ReferenceEquals(other, null) ? 1 : TotalMinutes.CompareTo(other.TotalMinutes);
        }

        /// <summary>Hours and minutes, e.g. "08:05"; durations over a day keep counting hours ("25:30").</summary>
        public override string ToString()
        {
            return ToString(":");
        }

        /// <summary>Hours and minutes with the given separator between them, e.g. "08" + separator + "05".</summary>
        public string ToString(string separator)
        {
            var sign = TotalMinutes < 0 ? "-" : string.Empty;
            // The absolute value is formatted and the sign placed only at the front, so -90 gives
            // "-01:30"; int.MinValue makes Math.Abs throw OverflowException.
            var minutes = Math.Abs(TotalMinutes);
            return string.Format("{0}{1:00}{2}{3:00}", sign, minutes / 60, separator, minutes % 60);
        }
    }
}
