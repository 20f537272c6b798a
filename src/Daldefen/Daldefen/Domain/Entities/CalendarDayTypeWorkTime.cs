using System;

namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>How the working time of a calendar day type is defined.</summary>
    public class CalendarDayTypeWorkTime
    {
        public byte Type { get; set; }
        public TimeValue From { get; set; }
        public TimeValue To { get; set; }
        public TimeValue DailyHoursLimit { get; set; }
        public byte ShiftNumber { get; set; }
        public bool ManualShifts { get; set; }
        public TimeValue FirstShiftStartTime { get; set; }
    }
}
