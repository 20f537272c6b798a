/*
 * Carries one calendar for import or export together with its day entries in CalendarDays.
 * ICalendarImporter.GetCalendarData returns a list of these.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class CalendarData
    {
        public List<CalendarDayData> CalendarDays { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Name { get; set; }
        public int NumberOfYears { get; set; }
        public short Year { get; set; }
    }
}
