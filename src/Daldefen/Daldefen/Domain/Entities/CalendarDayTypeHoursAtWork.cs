/*
 * Describes a span of hours at work for a day type: minimum and maximum TimeValues, a From–To
 * range, an optional attendance type, and a flag that stops time above the maximum from counting.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDayTypeHoursAtWork : EntityBase
    {
        public int CalendarDayTypeID { get; set; }

        /// <summary>The copy an optimistic-concurrency view shows: 0 original, 1 current, 2 stored.</summary>
        public new int ConcurrencyState { get; set; }

        public byte State { get; set; }
        public int? AttendanceTypeID { get; set; }
        public AttendanceTypeBase AttendanceType { get; set; }
        public TimeValue Min { get; set; }
        public TimeValue Max { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public bool NotCountWhenAboveMax { get; set; }
    }
}
