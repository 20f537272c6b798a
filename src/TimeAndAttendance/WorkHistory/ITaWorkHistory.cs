using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>The calculated work history: totals over the whole period.</summary>
    public interface ITaWorkHistory
    {
        /// <summary>The days of the period with the events assigned to each.</summary>
        Dictionary<TaWorkDay, List<TaEvent>> WorkDaysEventsAssigneDictionary { get; }

        /// <summary>Counted work time, paid absences included.</summary>
        TimeSpan GetCalcTimePeriod();

        /// <summary>Presence from entry to exit, whole minutes.</summary>
        TimeSpan GetTimePeriod();

        TimeSpan GetNightTime();

        /// <summary>Overtime of all levels (N1 to N5).</summary>
        TimeSpan GetOvertimesSum();

        TimeSpan GetSunAndHolidays();

        TimeSpan GetDelays();

        TimeSpan GetEarlierExits();

        /// <summary>Counted time of one attendance type, by its code.</summary>
        TimeSpan GetAttendanceSumCalcTimePeriod(string code);

        /// <summary>Presence time of one attendance type, by its code.</summary>
        TimeSpan GetAttendanceSumTimePeriod(string code);

        /// <summary>The last exit of the work day that begins on the given date.</summary>
        DateTime GetLastExit(DateTime day);
    }
}
