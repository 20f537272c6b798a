/*
 * Setter-only captions for the days details control: toolbar buttons, grid columns, and popup menu
 * items for events, absences and overtime. This lets localized text be pushed into the control.
 */
namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails
{
    public interface IWorkHistoryDaysDetailsControlLocalizableElements
    {
        /// <summary>
        /// Captions of the toolbar buttons, including the button that shows or hides events under
        /// the definition.
        /// </summary>
        string ButtonAddCaption { set; }
        string ButtonEditCaption { set; }
        string ButtonRemoveCaption { set; }
        string ButtonAcceptCaption { set; }
        string ButtonRejectCaption { set; }
        string ButtonReportCaption { set; }
        string ButtonMakeSnapshotCaption { set; }
        string ButtonItemShowHideEventsUnderDefinitionCaption { set; }
        /// <summary>
        /// Headers of the day grid columns.
        /// </summary>
        string GridColumnWorkDateStr { set; }
        string GridColumnColorCode { set; }
        string GridColumnTotalTime { set; }
        string GridColumnCalculatedTime { set; }
        string GridColumnAttendanceTypeName { set; }
        string GridColumnEventName { set; }
        string GridColumnAttendanceTerminalName { set; }
        string GridColumnAddedFlag { set; }
        string GridColumnComment { set; }
        /// <summary>
        /// Popup menu captions come in sets for events, absences and overtime, plus the
        /// revise-definition and show-selected-day items.
        /// </summary>
        string PopupMenuItemButtonAddEventCaption { set; }
        string PopupMenuItemButtonEditEventCaption { set; }
        string PopupMenuItemButtonRemoveEventCaption { set; }
        string PopupMenuItemButtonAcceptEventCaption { set; }
        string PopupMenuItemButtonRejectEventCaption { set; }
        string PopupMenuItemButtonAddAbsenceCaption { set; }
        string PopupMenuItemButtonEditAbsenceCaption { set; }
        string PopupMenuItemButtonDeleteAbsenceCaption { set; }
        string PopupMenuItemButtonAcceptAbsenceCaption { set; }
        string PopupMenuItemButtonRejectAbsenceCaption { set; }
        /// <summary>
        /// Only the accept and reject overtime captions have getters, so their current text can be
        /// read back.
        /// </summary>
        string PopupMenuItemButtonAcceptOvertimeCaption { get; set; }
        string PopupMenuItemButtonRejectOvertimeCaption { get; set; }
        string PopupMenuItemButtonTransformOvertimeCaption { set; }
        string PopupMenuItemButtonRestoreOvertimeCaption { set; }
        string PopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string PopupMenuItemButtonShowSelectedDayCaption { set; }
    }
}
