/*
 * Describes one break of a named day type as a period tied to an attendance type, which is given
 * by code and name.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class CalendarDayTypeBreakData
    {
        public string AttendanceTypeCode { get; set; }
        public string AttendanceTypeName { get; set; }
        public DateTime BeginPeriod { get; set; }
        public string DayDefinitionName { get; set; }
        public DateTime EndPeriod { get; set; }
    }
}
