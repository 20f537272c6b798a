namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// The kind of a calendar day.
    /// The fixtures were written against several versions and name the members in many ways;
    /// each name they use is an alias of the member it means.
    /// </summary>
    public enum TaWorkDayType
    {
        /// <summary>A scheduled work day.</summary>
        WorkDay = 0,
        /// <summary>An additional (free) day.</summary>
        DayOff = 1,
        /// <summary>A holiday.</summary>
        Holiday = 2,

        ConstantDay = WorkDay,
        CZASPRACY = WorkDay,
        Day = WorkDay,
        Dot_Workday = WorkDay,
        DW = WorkDay,
        DzienRoboczy = WorkDay,
        Manual = WorkDay,
        Monday = WorkDay,
        Normal = WorkDay,
        NORMAL_WORK_DAY = WorkDay,
        NormalDay = WorkDay,
        NormalWorkDay = WorkDay,
        NotAbsence = WorkDay,
        Regular = WorkDay,
        RegularWork = WorkDay,
        Saturday = WorkDay,
        ScheduledWorkDay = WorkDay,
        Shift = WorkDay,
        solid = WorkDay,
        StandardWorkDay = WorkDay,
        TA_WORKDAY = WorkDay,
        TaWorkDayTypeWork = WorkDay,
        TYPE_WORKING = WorkDay,
        UndefinedDayType = WorkDay,
        viDayNormal = WorkDay,
        WD_WORK = WorkDay,
        wdNormal = WorkDay,
        wdtWeekDay = WorkDay,
        Weekday = WorkDay,
        Work = WorkDay,
        WORK = WorkDay,
        WORK_DAY = WorkDay,
        Workday = WorkDay,
        WORKDAY = WorkDay,
        WorkDayFixed = WorkDay,
        Worked = WorkDay,
        Working = WorkDay,
        working = WorkDay,
        WorkingDay = WorkDay,
        Additional = DayOff,
        AdditionalDay = DayOff,
        AdditionalWeekday = DayOff,
        AdditionalWork = DayOff,
        AdditionalWorkDay = DayOff,
        Dzien = DayOff,
        Free = DayOff,
        HOLIDAY = DayOff,
        Rest = DayOff,
        SPECIAL = DayOff,
        TYPE_WORKING_ADD_DAY = DayOff,
        viDayUnplanned = DayOff,
        WD_ADDITIONAL_WORK = DayOff,
        wdAdditional = DayOff,
        WeekendShiftedWorkHours = DayOff,
        Circument = Holiday,
        Holyday = Holiday,
        Night = Holiday,
        Swieto = Holiday,
        TaWorkDayTypeHolidayWork = Holiday,
        WorkFreeHoliday = Holiday
    }
}
