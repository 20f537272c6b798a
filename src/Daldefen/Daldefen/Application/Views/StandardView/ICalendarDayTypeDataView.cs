/*
 * Presenters switch sections with the Show and Hide methods and one Customize method per work-time
 * type, then read every entered setting back through the getters. Times come as TimeValue, spans
 * as TimeRange, and the kind of day and work-time type as bytes. The calendar day type details
 * view repeats many of these Show and Hide methods itself rather than inheriting them.
 */
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// What the add, edit and copy views of a calendar day type share: their drop-downs, the
    /// parts shown for the kind of day and the work-time type, and the values entered.
    /// </summary>
    public interface ICalendarDayTypeDataView : IView, ICalendarDayTypeLists
    {
        void ShowDetails();
        void HideDetails();
        void HideWorkTimeType();
        void HideCalendarDayTypeFixedTimeControl();
        void HideTabAdvancedSettings();
        void HideTabRounding();
        void HideTabAdditionalSettings();
        void ShowMarkAsNotDoneWorkNorm();
        void ShowOptionCompleteTheNormOfDay();
        void HideMarkAsNotDoneWorkNorm();
        void ShowTabRounding();
        void ShowTabAdditionalSettings();
        /// <summary>
        /// Takes a byte, matching the type WorkTimeType returns.
        /// </summary>
        void SetWorkTimeTypeAs(byte workTimeType);
        void ShowTabAdvancedSettings();
        void ShowWorkTimeType();
        void ShowCalendarDayTypeFixedTimeControl();
        /// <summary>
        /// One Customize method per work-time type: fixed, flexible, shifts, continuous.
        /// </summary>
        void CustomizeToFixedWorkTime();
        void CustomizeToFlexibleWorkTime();
        void CustomizeToShiftsWorkTime();
        void CustomizeToContinuousWorkTime();
        string FullName { get; }
        string Code { get; }
        int? Color { get; }
        string Description { get; }
        byte CalendarDayType { get; }
        byte WorkTimeType { get; }
        TimeValue WorkTimeFrom { get; }
        TimeValue WorkTimeTo { get; }
        TimeValue WorkTimeDailyHoursLimit { get; }
        bool MarkAsSundayAndHoliday { get; }
        /// <summary>
        /// Each Mark or Include flag below is paired with the time or range it applies to.
        /// </summary>
        TimeRange SundayAndHolidayRange { get; }
        bool IncludeEarlyStay { get; }
        TimeValue EarlyStayBeforeTime { get; }
        bool IncludeLateStay { get; }
        TimeValue LateStayUntilTime { get; }
        bool MarkAsLateArrival { get; }
        TimeValue LateArrivalAfterTime { get; }
        bool MarkAsEarlyDeparture { get; }
        TimeValue EarlyDepartureBeforeTime { get; }
        bool MarkNotDoneWorkNorm { get; }
        bool MarkAsNightHours { get; }
        TimeRange NightHoursRange { get; }
        /// <summary>
        /// Nullable; the field texts give NightHoursOvertimeNullText for its empty state.
        /// </summary>
        int? NightHoursOvertime { get; }
        int? NightHoursRejectedAttendanceTypeId { get; }
        bool NightHoursIsAcceptable { get; }
        /// <summary>
        /// Nullable like the night-hours pair, with their own null texts in the field texts.
        /// </summary>
        int? DailyExceedanceOvertime { get; }
        int? DailyExceedanceRejected { get; }
        bool DailyExceedanceIsAcceptable { get; }
        bool DailyExceedanceDoesNotVerifyPreviousDay { get; }
        /// <summary>
        /// Nullable, so the overtime calculation type may be absent.
        /// </summary>
        int? OvertimeCalcType { get; }
        /// <summary>
        /// Start, end and definition-start times exist for four shifts, first to fourth.
        /// </summary>
        int WorkTimeShiftNumbers { get; }
        bool WorkTimeManualShifts { get; }
        TimeValue WorkTimeFirstShiftStartTime { get; }
        TimeValue WorkTimeSecondShiftStartTime { get; }
        TimeValue WorkTimeThirdShiftStartTime { get; }
        TimeValue WorkTimeFourthShiftStartTime { get; }
        TimeValue WorkTimeFirstShiftEndTime { get; }
        TimeValue WorkTimeSecondShiftEndTime { get; }
        TimeValue WorkTimeThirdShiftEndTime { get; }
        TimeValue WorkTimeFourthShiftEndTime { get; }
        TimeValue WorkTimeFirstShiftDefinitionStartTime { get; }
        TimeValue WorkTimeSecondShiftDefinitionStartTime { get; }
        TimeValue WorkTimeThirdShiftDefinitionStartTime { get; }
        TimeValue WorkTimeFourthShiftDefinitionStartTime { get; }
        /// <summary>
        /// Bounds of the day definition, with DayDefBeginOffset as an int beside them.
        /// </summary>
        TimeValue DayDefBegin { get; }
        TimeValue DayDefEnd { get; }
        int DayDefBeginOffset { get; }
        /// <summary>
        /// Each rounding flag pairs with an int count below.
        /// </summary>
        bool StartWorkRounding { get; }
        int CountStartEvery { get; }
        int AllowArrivalAfterStartLimit { get; }
        bool EndWorkRounding { get; }
        int CountEndEvery { get; }
        bool CalcTimeRound { get; }
        int CalcTimeRoundCountEvery { get; }
        /// <summary>
        /// CalcTimeRound uses both a count and a margin, unlike start and end rounding.
        /// </summary>
        int CalcTimeRoundMargin { get; }
        int AllowDepartureBeforeEndLimit { get; }
        bool BusinessExitWithAutoCloseAddsToWorkNorm { get; }
        bool SkipIntermediateEvents { get; }
        bool CompleteTheNormOfDay { get; }
        bool MoveFirstEntryEnable { get; }
        int MoveFirstEntryMinutes { get; }
        /// <summary>
        /// First-entry and last-exit moves each have an enable flag, an int of minutes and an
        /// optional attendance type id.
        /// </summary>
        int? MoveFirstEntryAttendanceTypeId { get; }
        bool MoveLastExitEnable { get; }
        int MoveLastExitMinutes { get; }
        int? MoveLastExitAttendanceTypeId { get; }
    }
}
