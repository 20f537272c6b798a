using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeCopyView : IAddView
    {
        new ICalendarDayTypeCopyViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayType calendarDayType);
        void FillCalendarDayTypes(IList<ListItem> calendarDayTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes);
        void FillNightHoursAttendanceTypes(IList<OvertimeType> overtimeTypes);
        void FillNightHoursRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        void FillDailyExceedanceAttendanceTypes(IList<OvertimeType> overtimeTypes);
        void FillDailyExceedanceRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes);
        void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes);
        void ShowDetails();
        void HideDetails();
        void HideWorkTimeType();
        void HideCalendarDayTypeFixedTimeControl();
        void HideTabAdvancedSettings();
        void HideTabRounding();
        void HideTabAdditionalSettings();
        void ShowTabRounding();
        void ShowTabAdditionalSettings();
        void ShowMarkAsNotDoneWorkNorm();
        void ShowOptionCompleteTheNormOfDay();
        void HideMarkAsNotDoneWorkNorm();
        void SetWorkTimeTypeAs(byte workTimeType);
        void ShowTabAdvancedSettings();
        void ShowWorkTimeType();
        void ShowCalendarDayTypeFixedTimeControl();
        void CustomizeToFixedWorkTime();
        void CustomizeToFlexibleWorkTime();
        void CustomizeToShiftsWorkTime();
        void CustomizeToContinuousWorkTime();
        void SetDefaultValuesForFixedWorkTime();
        void SetDefaultValuesForFlexibleWorkTime();
        void SetDefaultValuesForShiftsWorkTime();
        void SetDefaultValuesForContinuousWorkTime();
        string FullName { get; }
        string Code { get; }
        int? Color { get; }
        string Description { get; }
        byte CalendarDayType { get; }
        byte WorkTimeType { get; }
        TimeValue WorkTimeFrom { get; }
        TimeValue WorkTimeTo { get; }
        TimeValue WorkTimeDailyHoursLimit { get; }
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
        bool IncludeEarlyStay { get; }
        TimeValue EarlyStayBeforeTime { get; }
        bool IncludeLateStay { get; }
        TimeValue LateStayUntilTime { get; }
        bool MarkAsLateArrival { get; }
        TimeValue LateArrivalAfterTime { get; }
        bool MarkAsEarlyDeparture { get; }
        TimeValue EarlyDepartureBeforeTime { get; }
        bool MarkNotDoneWorkNorm { get; }
        bool MarkAsSundayAndHoliday { get; }
        TimeRange SundayAndHolidayRange { get; }
        int? OvertimeCalcType { get; }
        bool MarkAsNightHours { get; }
        TimeRange NightHoursRange { get; }
        int? NightHoursOvertime { get; }
        int? NightHoursRejectedAttendanceTypeId { get; }
        bool NightHoursIsAcceptable { get; }
        int? DailyExceedanceOvertime { get; }
        int? DailyExceedanceRejected { get; }
        bool DailyExceedanceIsAcceptable { get; }
        bool DailyExceedanceDoesNotVerifyPreviousDay { get; }
        TimeValue DayDefBegin { get; }
        TimeValue DayDefEnd { get; }
        int DayDefBeginOffset { get; }
        int DayDefEndOffset { get; }
        bool StartWorkRounding { get; }
        int CountStartEvery { get; }
        int AllowArrivalAfterStartLimit { get; }
        bool EndWorkRounding { get; }
        int CountEndEvery { get; }
        int AllowDepartureBeforeEndLimit { get; }
        bool CalcTimeRound { get; }
        int CalcTimeRoundCountEvery { get; }
        int CalcTimeRoundMargin { get; }
        bool BusinessExitWithAutoCloseAddsToWorkNorm { get; }
        bool SkipIntermediateEvents { get; }
        bool CompleteTheNormOfDay { get; }
        bool MoveFirstEntryEnable { get; }
        int MoveFirstEntryMinutes { get; }
        int? MoveFirstEntryAttendanceTypeId { get; }
        bool MoveLastExitEnable { get; }
        int MoveLastExitMinutes { get; }
        int? MoveLastExitAttendanceTypeId { get; }
        string LabelName { set; }
        string LabelCode { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string LabelType { set; }
        string LabelWorkTimeType { set; }
        string LabelWorkTimeFrom { set; }
        string LabelWorkTimeTo { set; }
        string LabelWorkTimeDailyHoursLimit { set; }
        string LabelBeginningEndOfDefDay { set; }
        string LabelWorkTimeShiftNumbers { set; }
        string LabelWorkTimeManualShifts { set; }
        string LabelWorkTimeFirstShiftStartTime { set; }
        string LabelWorkTimeSecondShiftStartTime { set; }
        string LabelWorkTimeThirdShiftStartTime { set; }
        string LabelWorkTimeFourthShiftStartTime { set; }
        string LabelWorkTimeFirstShiftEntryRangeFrom { set; }
        string LabelWorkTimeSecondShiftEntryRangeFrom { set; }
        string LabelWorkTimeThirdShiftEntryRangeFrom { set; }
        string LabelWorkTimeFourthShiftEntryRangeFrom { set; }
        string LabelIncludeEarlyStay { set; }
        string LabelIncludeLateStay { set; }
        string LabelMarkAsLateArrival { set; }
        string LabelMarkAsEarlyDeparture { set; }
        string LabelMarkNotDoneWorkNorm { set; }
        string LabelNightHoursRange { set; }
        string LabelNightHoursOvertime { set; }
        string NightHoursOvertimeNullText { set; }
        string LabelNightHoursRejected { set; }
        string NightHoursRejectedNullText { set; }
        string LabelNightHoursIsAcceptable { set; }
        string LabelDailyExceedanceOvertime { set; }
        string DailyExceedanceOvertimeNullText { set; }
        string LabelDailyExceedanceRejected { set; }
        string DailyExceedanceRejectedNullText { set; }
        string LabelDailyExceedanceIsAcceptable { set; }
        string LabelDailyExceedanceDoesNotVerifyPreviousDay { set; }
        string FixedOvertimesNullValueText { set; }
        string ClearButtonTex { set; }
        string LabelSunAndHolidayBeginHour { set; }
        string LabelTypeOfOvertimeCalculation { set; }
        string LabelStartWorkRounding { set; }
        string LabelCountStartEvery { set; }
        string LabelAllowArrivalAfterStartLimit { set; }
        string LabelEndWorkRounding { set; }
        string LabelCountEndEvery { set; }
        string LabelAllowDepartureBeforeEndLimit { set; }
        string LabelCalcTimeRounding { set; }
        string LabelCalcTimeRoundingStartCount { set; }
        string LabelCalcTimeRoundingMargin { set; }
        string GroupGeneralText { set; }
        string TabWorkTimeSettingsText { set; }
        string TabAdvancedSettingsText { set; }
        string TabRoundingSettingsText { set; }
        string LabelTolerancePreviewDay { set; }
        string LabelToleranceNextDay { set; }
        string LabelTolerancePresentDay { set; }
        string LabelToleranceNotSet { set; }
        string LabelDayDefFrom { set; }
        string LabelDayDefTo { set; }
        string TabAdditionalSettingsText { set; }
        string LabelBusinessExitWithAutoCloseAddsToWorkNormText { set; }
        string LabelSkipIntermediateEventsText { set; }
        string LabelCompleteTheNormOfDayText { set; }
        string LabelMoveFirstEntryEnableText { set; }
        string LabelMoveFirstEntryMinutesText { set; }
        string LabelMoveFirstEntryAttendanceTypeText { set; }
        string LabelMoveFirstEntryAttendanceTypeNullText { set; }
        string LabelMoveLastExitEnableText { set; }
        string LabelMoveLastExitMinutesText { set; }
        string LabelMoveLastExitAttendanceTypeText { set; }
        string LabelMoveLastExitAttendanceTypeNullText { set; }
        string LabelShortcutMinutes { set; }
    }
}
