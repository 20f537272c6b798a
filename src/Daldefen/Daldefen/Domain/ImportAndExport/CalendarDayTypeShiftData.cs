/*
 * Describes one shift of a named day type as a begin-to-end period.
 */
using System;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class CalendarDayTypeShiftData
    {
        public DateTime BeginPeriod { get; set; }
        public string DayDefinitionName { get; set; }
        public DateTime EndPeriod { get; set; }
    }
}
