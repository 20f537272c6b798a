using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>One work day of the period, bounded by its day definition.</summary>
    public class TaWorkDay
    {
        /// <summary>The calendar date of the day (midnight).</summary>
        public DateTime StartDateTime { get; set; }

        /// <summary>The bounds within which the day's events are looked for.</summary>
        public TaTimeInterval Bounds { get; set; }

        public TaCalendarWorkDayDef DayDef { get; set; }

        public List<TaStandardError> ListStandardErrors { get; } = new List<TaStandardError>();
    }
}
