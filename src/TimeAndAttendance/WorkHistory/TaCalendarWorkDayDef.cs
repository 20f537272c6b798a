/*
 * Carries the work settings of one calendar day as plain data. It checks nothing, so values such
 * as StartWork after EndWork or a negative precision are kept as given. Its list properties start
 * as null, not empty, until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// One calendar day and the definition of its work: the day's bounds, the work hours (as
    /// times of day on a dummy date), rounding, night time, breaks, overtime windows and
    /// normative constraints.
    /// </summary>
    public class TaCalendarWorkDayDef
    {
        public DateTime WorkDayDate { get; set; }
        public int DayDefinitionId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int ColorCode { get; set; }
        public TaWorkDayType WorkDayType { get; set; }
        public TaWorkingTimeType WorkingTimeType { get; set; }
        public DateTime DayDefBegin { get; set; }
        public DateTime DayDefEnd { get; set; }
        public DateTime StartWork { get; set; }
        public DateTime EndWork { get; set; }
        public int TimeForExit { get; set; }
        public DateTime LaterExitTime { get; set; }
        public DateTime EarlierEntryTime { get; set; }
        /// <summary>
        /// A length of time, unlike the DateTime points around it.
        /// </summary>
        public TimeSpan WorkHoursNorm { get; set; }
        public TaOvertimeCalc OvertimeCalcType { get; set; }
        public DateTime NightTimeBegin { get; set; }
        public DateTime NightTimeEnd { get; set; }
        /// <summary>
        /// This is an attendance type, not a time, unlike its NightTime neighbours.
        /// </summary>
        public TaAttendancePeriod NightTimeOvertime { get; set; }
        public bool NightTimeAlwaysZero { get; set; }
        public int NumberOfShifts { get; set; }
        public DateTime BegFirstShiftDate { get; set; }
        public DateTime BegEndWorkHour { get; set; }
        public IList<TaManualShift> Shifts { get; set; }
        public bool ManualShiftsEnabled { get; set; }
        /// <summary>
        /// Each precision flag is paired with a precision and a margin below it. This class does
        /// not tie them together, so a precision can be set while its flag is off.
        /// </summary>
        public bool BeginWorkPrecisionEnabled { get; set; }
        public bool EndWorkPrecisionEnabled { get; set; }
        public int BeginWorkPrecision { get; set; }
        public int EndWorkPrecision { get; set; }
        public int BeginWorkMargin { get; set; }
        public int EndWorkMargin { get; set; }
        public bool CalcTimePrecisionEnabled { get; set; }
        public int CalcTimePrecision { get; set; }
        public int CalcTimeMargin { get; set; }
        public DateTime DelayAfterTime { get; set; }
        public DateTime EarlierExitBeforeTime { get; set; }
        /// <summary>
        /// These Sunday-and-holiday bounds are TimeSpan values, unlike the DateTime bounds above.
        /// </summary>
        public TimeSpan SundayAndHolidayStartTime { get; set; }
        public TimeSpan SundayAndHolidayEndTime { get; set; }
        public bool SundayAndHolidayEnabled { get; set; }
        public List<TaAttendanceInterval> Breaks { get; set; }
        public List<TaAttendanceInterval> Overtimes { get; set; }
        /// <summary>
        /// The minimum and maximum constraints are kept as two separate lists of the same
        /// TaConstraint type.
        /// </summary>
        public List<TaConstraint> ListNormativeMinConstraints { get; set; }
        public List<TaConstraint> ListNormativeMaxConstraints { get; set; }
        public bool MoveEntry { get; set; }
        public bool MoveExit { get; set; }
        /// <summary>
        /// Each move time is paired with its MoveEntry or MoveExit flag and with its attendance
        /// type below.
        /// </summary>
        public TimeSpan MoveEntryTime { get; set; }
        public TimeSpan MoveExitTime { get; set; }
        public TaAttendancePeriod MoveEntryAttendancePeriod { get; set; }
        public TaAttendancePeriod MoveExitAttendancePeriod { get; set; }
        public bool SkipIntermediateEvents { get; set; }
    }
}
