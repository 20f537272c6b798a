/*
 * Carries one day type definition for import or export. Its times are DateTime values, its margins
 * and precisions are ints, and it has a set of marking flags. Child lists hold breaks,
 * hours-at-work constraints, overtimes and shifts. Each child entry names its owning day type
 * through its own DayDefinitionName rather than by reference.
 * ICalendarDayTypeImporter.GetCalendarDayTypes returns lists of these.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class CalendarDayTypeData
    {
        public DateTime BegiEndUnlimitedDay { get; set; }
        public int BeginWorkMargin { get; set; }
        public int BeginWorkPrecision { get; set; }
        public bool BeginWorkPrecisionEnabled { get; set; }
        public DateTime BeginWorkTime { get; set; }
        /// <summary>
        /// This list and the other three child lists have no initializer, so they stay null unless
        /// the source fills them.
        /// </summary>
        public List<CalendarDayTypeBreakData> Breaks { get; set; }
        public string Code { get; set; }
        public int Color { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public DateTime DayDefBegin { get; set; }
        public DateTime DayDefEnd { get; set; }
        public int DayDefEndOffset { get; set; }
        /// <summary>
        /// DayType and WorkingTimeType are raw shorts rather than enums, so any number the source
        /// supplies passes through here unchecked.
        /// </summary>
        public short DayType { get; set; }
        public DateTime EarlierEntryTime { get; set; }
        public DateTime EarliestEventStillInDef { get; set; }
        public DateTime EarlyEndWorkTime { get; set; }
        public int EndWorkMargin { get; set; }
        public int EndWorkPrecision { get; set; }
        public bool EndWorkPrecisionEnabled { get; set; }
        public DateTime EndWorkTime { get; set; }
        public DateTime FinalBeginWorkTime { get; set; }
        /// <summary>
        /// Each entry carries its own minimum and maximum for one attendance type.
        /// </summary>
        public List<CalendarDayTypeHoursAtWorkData> HoursAtWorkConstraints { get; set; }
        public bool IncludeEarlyStay { get; set; }
        public bool IncludeLateStay { get; set; }
        public DateTime LaterExitTime { get; set; }
        public DateTime LatestEventStillInDef { get; set; }
        public bool MarkAsEarlyDeparture { get; set; }
        public bool MarkAsLateArrival { get; set; }
        public bool MarkAsNightHours { get; set; }
        public bool MarkAsSundayHoliday { get; set; }
        public string Name { get; set; }
        public DateTime NightTimeBegin { get; set; }
        public DateTime NightTimeEnd { get; set; }
        public int OvertimeCalcType { get; set; }
        public List<CalendarDayTypeOvertimeData> Overtimes { get; set; }
        public bool Predefined { get; set; }
        public List<CalendarDayTypeShiftData> Shifts { get; set; }
        public DateTime SunandHolidayBeginTime { get; set; }
        public DateTime SundayAndHolidayEndTime { get; set; }
        public DateTime UnlimitedWorkTimeDayNorm { get; set; }
        public short WorkingTimeType { get; set; }
    }
}
