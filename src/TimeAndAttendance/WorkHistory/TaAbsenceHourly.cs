using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>An absence of some hours within one day.</summary>
    public class TaAbsenceHourly
    {
        public DateTime Day { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public TaAttendancePeriod AttendanceType { get; set; }
    }
}
