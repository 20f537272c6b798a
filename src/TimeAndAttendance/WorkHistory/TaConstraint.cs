using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// A normative limit on an attendance type within a day (minimum or maximum time).
    /// </summary>
    public class TaConstraint
    {
        public TaAttendancePeriod AttendancePeriod { get; set; }
        public TimeSpan TimeValue { get; set; }
        public TimeSpan? ActualValue { get; set; }
        public bool Trim { get; set; }
    }
}
