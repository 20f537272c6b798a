/*
 * Sets one overtime range for a day type: From–To TimeValues, a count type, whether the overtime
 * is acceptable, and the attendance types used for accepted and for rejected time.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDayTypeOvertime : EntityBase
    {
        public int CalendarDayTypeID { get; set; }
        public int? AttendanceTypeID { get; set; }
        public int? RejectedAttendanceTypeID { get; set; }
        public byte OvertimeCountType { get; set; }
        public bool IsAcceptable { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public ConcurrencyState State { get; set; }
        public AttendanceTypeBase AttendanceType { get; set; }
    }
}
