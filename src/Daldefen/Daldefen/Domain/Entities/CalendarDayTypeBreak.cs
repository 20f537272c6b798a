/*
 * Records one break in a day type, running from one TimeValue to another, optionally tied to an
 * attendance type by ID and by object.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDayTypeBreak : EntityBase
    {
        public int CalendarDayTypeID { get; set; }
        public int? AttendanceTypeID { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public byte State { get; set; }
        public AttendanceTypeBase AttendanceType { get; set; }
    }
}
