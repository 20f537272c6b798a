/*
 * Describes one dated day of a calendar. It refers to the calendar and to the day definition by
 * name and code rather than by ID, and isHoliday marks the day.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class CalendarDayData
    {
        public string CalendarName { get; set; }
        public int CalendarYear { get; set; }
        public short Day { get; set; }
        public string DayDefinitionCode { get; set; }
        public string DayDefinitionName { get; set; }
        public bool isHoliday { get; set; }
        public short Month { get; set; }
        public int Year { get; set; }
    }
}
