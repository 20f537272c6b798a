using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>One work day of the period, bounded by its day definition.</summary>
    public class TaWorkDay
    {
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public TaCalendarWorkDayDef DayDef { get; set; }
        public List<TaStandardError> ListStandardErrors { get; } = new List<TaStandardError>();
    }
}
