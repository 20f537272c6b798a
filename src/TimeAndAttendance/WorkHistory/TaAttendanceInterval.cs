using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// A fixed interval of a day definition: a break or an overtime window.
    /// </summary>
    public class TaAttendanceInterval
    {
        public TaIntervalType AttType { get; set; }
        public DateTime BeginInterval { get; set; }
        public DateTime EndInterval { get; set; }
        public TaAttendancePeriod AttendanceType { get; set; }
        public bool Trim { get; set; }
    }
}
