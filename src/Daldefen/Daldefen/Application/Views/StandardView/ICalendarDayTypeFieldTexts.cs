/*
 * Every member is set-only, so the presenter pushes localized text once and never reads it back,
 * and an implementing view must supply a setter for each even where its section is hidden. The
 * labels are declared in groups: general, work time and shifts, tolerances, advanced settings,
 * rounding, then additional settings.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels, tab captions and empty-value texts that the day type's details, add, edit and copy views share.
    /// </summary>
    public interface ICalendarDayTypeFieldTexts
    {
        /// <summary>
        /// Renaming a member here forces a change in every view that implements this interface.
        /// </summary>
        string LabelName { set; }
        string LabelCode { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string LabelType { set; }
        string LabelWorkTimeType { set; }
        /// <summary>
        /// The four Tolerance labels give texts for a previous, next or present day or none set.
        /// </summary>
        string LabelWorkTimeFrom { set; }
        string LabelTolerancePreviewDay { set; }
        string LabelToleranceNextDay { set; }
        string LabelTolerancePresentDay { set; }
        string LabelToleranceNotSet { set; }
        string LabelWorkTimeTo { set; }
        string LabelWorkTimeDailyHoursLimit { set; }
        string LabelBeginningEndOfDefDay { set; }
        string LabelWorkTimeShiftNumbers { set; }
        string LabelWorkTimeManualShifts { set; }
        /// <summary>
        /// Four shift start labels, followed by four entry-range-from labels.
        /// </summary>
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
        /// <summary>
        /// The NullText members give the text for an empty lookup; the data view's nullable
        /// night-hours, daily-exceedance and move ids each have one.
        /// </summary>
        string FixedOvertimesNullValueText { set; }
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
        /// <summary>
        /// Caption for the Sunday and holiday range.
        /// </summary>
        string LabelSunAndHolidayBeginHour { set; }
        string LabelTypeOfOvertimeCalculation { set; }
        /// <summary>
        /// Rounding labels for start, end and calculated time, each with its count and limit or
        /// margin.
        /// </summary>
        string LabelStartWorkRounding { set; }
        string LabelCountStartEvery { set; }
        string LabelAllowArrivalAfterStartLimit { set; }
        string LabelEndWorkRounding { set; }
        string LabelCountEndEvery { set; }
        string LabelAllowDepartureBeforeEndLimit { set; }
        string LabelCalcTimeRounding { set; }
        string LabelCalcTimeRoundingStartCount { set; }
        string LabelCalcTimeRoundingMargin { set; }
        /// <summary>
        /// Captions for the general group and the tabs; the data view can hide the advanced,
        /// rounding and additional tabs.
        /// </summary>
        string GroupGeneralText { set; }
        string TabWorkTimeSettingsText { set; }
        string TabAdvancedSettingsText { set; }
        string TabRoundingSettingsText { set; }
        /// <summary>
        /// Labels for the day definition bounds read back as DayDefBegin and DayDefEnd.
        /// </summary>
        string LabelDayDefFrom { set; }
        string LabelDayDefTo { set; }
        string TabAdditionalSettingsText { set; }
        /// <summary>
        /// Labels of the additional settings tab, matching the data view's flags from
        /// BusinessExitWithAutoCloseAddsToWorkNorm to MoveLastExitAttendanceTypeId.
        /// </summary>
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
