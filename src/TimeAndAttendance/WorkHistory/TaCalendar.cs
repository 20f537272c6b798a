/*
 * Holds one calendar year by id, year and name, with its per-day work definitions in CalendarDays,
 * which stays null until a list is assigned.
 */
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaCalendar
    {
        public int CalendarId { get; set; }
        public int CalendarYear { get; set; }
        public string CalendarName { get; set; }
        public List<TaCalendarWorkDayDef> CalendarDays { get; set; }
    }
}
