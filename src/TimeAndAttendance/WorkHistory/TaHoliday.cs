/*
 * Pairs a holiday's date with its name.
 */
using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    public class TaHoliday
    {
        public DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
    }
}
