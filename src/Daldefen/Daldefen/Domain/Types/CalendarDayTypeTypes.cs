/*
 * Exposes the nested CalendarDayType.CalendarDayTypeEnum members as int constants. Code can then
 * use them where a compile-time constant int is required, such as case labels or attribute
 * arguments.
 */
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Domain.Types
{
    /// <summary>Values of a calendar day type's Type.</summary>
    public static class CalendarDayTypeTypes
    {
        public const int WORK = (int)CalendarDayType.CalendarDayTypeEnum.Work;
        public const int DAY_OFF = (int)CalendarDayType.CalendarDayTypeEnum.DayOff;
        public const int NON_WORK = (int)CalendarDayType.CalendarDayTypeEnum.NonWork;
        public const int HOLIDAY = (int)CalendarDayType.CalendarDayTypeEnum.Holiday;
    }
}
