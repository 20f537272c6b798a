using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// The input of one calculation: an employee, the period and what happened in it.
    /// </summary>
    public class TaWorkPeriod
    {
        public TaEmployee Employee { get; set; }
        public DateTime FromDateTime { get; set; }
        public DateTime ToDateTime { get; set; }
        public List<TaHoliday> Holidays { get; set; }
        public List<TaEvent> EventsList { get; set; }
        public List<TaAbsence> Absences { get; set; }
        public List<TaAbsenceHourly> HourlyAbsences { get; set; }
        public List<TaAttendancePeriod> AttendanceTypes { get; set; }
    }
}
