/*
 * Records one absence: its date, its attendance type (a TaAttendancePeriod) and a name.
 */
using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>A whole-day absence.</summary>
    public class TaAbsence
    {
        public DateTime AbsenceDate { get; set; }
        public TaAttendancePeriod AttendanceType { get; set; }
        public string Name { get; set; }
    }
}
