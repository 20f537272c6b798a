using System;
using System.Collections.Generic;
using System.Linq;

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

        /// <summary>Records an error of the day, once for each code.</summary>
        public void AddError(TaErrorCode code, string description)
        {
            if (ListStandardErrors.All(e => e.ErrorCode != code))
                ListStandardErrors.Add(new TaStandardError { ErrorCode = code, Description = description });
        }
    }
}
