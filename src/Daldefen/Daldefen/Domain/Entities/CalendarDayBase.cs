/*
 * Adds an optional day type and a holiday flag to a dated, colored day.
 */
namespace Dratara.Daldefen.Domain.Entities
{
    public class CalendarDayBase : DayBase
    {
        public int? CalendarDayTypeID { get; set; }
        public CalendarDayType CalendarDayType { get; set; }
        public bool IsHoliday { get; set; }
    }
}
