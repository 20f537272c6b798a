/*
 * Carries a minimum and a maximum constraint for one attendance type within the named day type,
 * plus a Trim flag.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class CalendarDayTypeHoursAtWorkData
    {
        public string AttendanceTypeCode { get; set; }
        public string AttendanceTypeName { get; set; }
        public string DayDefinitionName { get; set; }
        public DateTime MaxConstr { get; set; }
        public DateTime MinConstr { get; set; }
        public bool Trim { get; set; }
    }
}
