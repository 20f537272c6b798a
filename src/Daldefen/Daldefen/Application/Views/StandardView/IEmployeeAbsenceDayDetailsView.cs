/*
 * Contract between the absence-day details presenter and its screen, which shows an employee's
 * calendar days, event log and calculation results over a selected date range. The presenter
 * pushes data in through the Fill methods. It reads the user's choices back through the
 * SelectedRow, SelectedEventId and Propose properties, and sets captions through string
 * properties, most of them write-only. Commands flow the other way through EventsHandler, whose
 * type carries the day-details actions. Child event log views are exposed so the presenter can
 * drive them directly, and four grids are exposed as IPrintable for reporting.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayDetailsView : IDetailsView
    {
        /// <summary>
        /// Declared with new, so holders of this interface reach the absence-day commands without a
        /// cast.
        /// </summary>
        new IEmployeeAbsenceDayDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Receives the calendar days and the calculation wrapper in one call;
        /// FillCalculationResults takes the same wrapper type on its own.
        /// </summary>
        void FillAbsenceDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults);
        void FillAbsenceCalendarDateRange(DateTime startDate, DateTime endDate);
        void FillCalendar(Domain.Entities.Calendar calendar);
        void FillDateRangeText(string dateRangeText);
        void FillCalendarName(string calendarName);
        void FillEventsLog(IList<EventLogEntry> eventslist);
        void FillCalculationResults(TaWorkHistoryWrapper calculationResults);
        void SetRowsToSelectedDate(DateTime date);
        /// <summary>
        /// Read-only here; the only way to change it through this interface is
        /// SetLastSelectedDateRange, which takes a start, an end and a range type.
        /// </summary>
        EmployeeWorkHistoryDateRange LastSelectedDateRange { get; }
        void SetLastSelectedDateRange(DateTime startTime, DateTime endTime, EmployeeWorkHistoryDateRangeType dateRangeType);
        int SelectedEventId { get; }
        /// <summary>
        /// One date proposal per grid named in each property; they are independent values and may
        /// differ.
        /// </summary>
        DateTime ProposeDateTimeFromHistoryDaysDetails { get; }
        DateTime ProposeDateTimeFromHistoryListOfDays { get; }
        DateTime ProposeDateTimeFromHistoryTotalTimes { get; }
        /// <summary>
        /// Show and hide form a pair; SetControlsEnabled takes one flag to enable or disable the
        /// controls together.
        /// </summary>
        void ShowAbsenceCalendar();
        void HideAbsenceCalendar();
        void SetControlsEnabled(bool state);
        /// <summary>
        /// Child views exposed so the presenter can drive the event log list and its details
        /// directly.
        /// </summary>
        IEventLogEntryListView EventLogEntryListView { get; }
        IEventLogEntryDetailsView EventLogEntryDetailsView { get; }
        /// <summary>
        /// Returns an int id through a method call, while SelectedEventId is a property; each reads
        /// an event id from the source its name gives.
        /// </summary>
        int GetEventIdFromSelectedItemFromWorkHistoryCalendarDayDetails();
        /// <summary>
        /// Grids exposed as IPrintable, the DevExpress printing interface, so a report can be built
        /// from them without knowing the control type.
        /// </summary>
        IPrintable WorkHistoryDaysListGridControl { get; }
        IPrintable WorkHistoryCalendarDayDetailsGridControl { get; }
        IPrintable WorkHistoryTotalTimeGridControl { get; }
        IPrintable WorkHistoryDiscrepanciesGridControl { get; }
        /// <summary>
        /// Unlike the four grid properties, takes the calculation wrapper as an argument, so the
        /// caller supplies the data for this printable.
        /// </summary>
        IPrintable GeneratePrintableWorkPeriodTotalSumsControlReport(TaWorkHistoryWrapper taWorkHistoryWrapper);
        void RemoveAllControlsFromTab();
        /// <summary>
        /// Nullable, so callers must handle a missing date.
        /// </summary>
        DateTime? NavigatorSelectedDate { get; }
        void SelectSummaryRowByDate(DateTime date);
        /// <summary>
        /// Both tab properties are read-only ints, so tabs are identified by number here.
        /// </summary>
        int GetSelectedAttendanceTabIndex { get; }
        int GetSelectedEmployeeAbsenceDayDetailsTabName { get; }
        /// <summary>
        /// Each selected-row property returns its own item class: days details, list of days,
        /// attendance type sums and discrepancies.
        /// </summary>
        TaDaysDetailsItem SelectedRowFromHistoryDaysDetails { get; }
        TaDaysListItem SelectedRowFromHistoryListOfDays { get; }
        TaTotalSumsItem SelectedRowFromAttTypeSums { get; }
        TaDiscrepancyItem SelectedRowFromDiscrepancies { get; }
        /// <summary>
        /// Readable and writable, so the presenter can both set the toggle and read its current
        /// state.
        /// </summary>
        bool ShowEventsUnderRangeDefinition { get; set; }
        /// <summary>
        /// Captions with a getter and a setter can be read back; the many set-only ones further
        /// down cannot.
        /// </summary>
        string LabelCalendar { get; set; }
        string LabelDateRange { get; set; }
        string GroupCalendarText { set; }
        string ButtonEditAbsenceText { set; }
        string ToolTipShowHideCalendarDaysText { set; }
        string ToolTipShowHideAbsenceDaysText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        /// <summary>
        /// Texts for the date range selection dialog: its title, month and period radio buttons,
        /// year, from and to labels, and OK and Cancel buttons.
        /// </summary>
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectRadioButtonMonthText { get; set; }
        string DateRangeSelectRadioButtonPeriodText { get; set; }
        string DateRangeSelectLabelYear { get; set; }
        string DateRangeSelectLabelFrom { get; set; }
        string DateRangeSelectLabelTo { get; set; }
        /// <summary>
        /// Set-only captions for the previous and next month buttons.
        /// </summary>
        string ButtonDateRangePreviousMonthText { set; }
        string ButtonDateRangeNextMonthText { set; }
        string DateRangeSelectButtonOKText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
        /// <summary>
        /// Both messages have getters, so the presenter can read back the text it set.
        /// </summary>
        string WarningDateOutOfRangeMessage { get; set; }
        string QuestionDateOutOfRangeMessage { get; set; }
        /// <summary>
        /// Tab captions for the attendance and event log pages.
        /// </summary>
        string LabelWorkHistoryTabAttendancesCaption { set; }
        string LabelWorkHistoryTabEventLogCaption { set; }
        string ButtonAddCaption { set; }
        string ButtonEditCaption { set; }
        string ButtonRemoveCaption { set; }
        string ButtonAcceptCaption { set; }
        string ButtonRejectCaption { set; }
        string ButtonReportCaption { set; }
        string ButtonMakeSnapshotCaption { set; }
        string ButtonItemShowHideEventsUnderDefinitionCaption { set; }
        /// <summary>
        /// Column captions for the day details grid, each write-only.
        /// </summary>
        string GridColumnWorkDateStr { set; }
        string GridColumnColorCode { set; }
        string GridColumnAttendanceTypeName { set; }
        string GridColumnEventName { set; }
        string GridColumnAttendanceTerminalName { set; }
        string GridColumnTotalTime { set; }
        string GridColumnCalculatedTime { set; }
        string GridColumnAddedFlag { set; }
        string GridColumnComment { set; }
        /// <summary>
        /// Popup captions grouped by what they act on: events, absences, overtime, plus revising
        /// the definition and showing the selected day.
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
        string PopupMenuItemButtonAcceptOvertimeCaption { set; }
        string PopupMenuItemButtonRejectOvertimeCaption { set; }
        string PopupMenuItemButtonTransformOvertimeCaption { set; }
        string PopupMenuItemButtonRestoreOvertimeCaption { set; }
        string PopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string PopupMenuItemButtonShowSelectedDayCaption { set; }
        /// <summary>
        /// Captions for the totals grid columns and the work totals group labels.
        /// </summary>
        string GridColumnColorCaption { set; }
        string GridColumnCodeCaption { set; }
        string GridColumnAttendanceTypeCaption { set; }
        string GridColumnTotalTimeCaption { set; }
        string GridColumnCalculatedWorktimeCaption { set; }
        string GridColumnSundaysCaption { set; }
        string GridColumnNightHoursCaption { set; }
        string WorkTotalsGroupCaption { set; }
        string LabelCalendarWorkingHoursCaption { set; }
        string LabelCalculatedWorkingHoursCaption { set; }
        string LabelBalanceCaption { set; }
        string LabelLateEntriesCaption { set; }
        string LabelEarlyDeparturesCaption { set; }
        string LabelSundaysAndHolidaysCaption { set; }
        string LabelNightHoursCaption { set; }
        string LabelOvertimesCaption { set; }
        string LabelControlTotalAttendancesCaption { set; }
        /// <summary>
        /// These two have getters too, unlike the captions around them.
        /// </summary>
        string WorkPeriodTotalSumsColumnCaption { get; set; }
        string WorkPeriodTotalSumsColumnValue { get; set; }
        /// <summary>
        /// The next three blocks each caption one grid, prefixed by its name: days list,
        /// discrepancies and attendance type sums, each with report and XML buttons.
        /// </summary>
        string WorkHistoryDaysListButtonReportCaption { set; }
        string WorkHistoryDaysListButtonXMLCaption { set; }
        string WorkHistoryDaysListGridColumnWorkDateStr { set; }
        string WorkHistoryDaysListGridColumnColorCode { set; }
        string WorkHistoryDaysListGridColumnWorkDayName { set; }
        string WorkHistoryDaysListGridColumnComment { set; }
        string WorkHistoryDaysListGridColumnTotalTime { set; }
        string WorkHistoryDaysListGridColumnCalculatedTime { set; }
        string WorkHistoryDaysListPopupMenuItemButtonAddEventCaption { set; }
        string WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption { set; }
        string WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption { set; }
        string WorkHistoryDiscrepanciesButtonReportCaption { set; }
        string WorkHistoryDiscrepanciesButtonXMLCaption { set; }
        string WorkHistoryDiscrepanciesGridColumnWorkDateStr { set; }
        string WorkHistoryDiscrepanciesGridColumnColorCode { set; }
        string WorkHistoryDiscrepanciesGridColumnWorkDayName { set; }
        string WorkHistoryDiscrepanciesGridColumnTotalTime { set; }
        string WorkHistoryDiscrepanciesGridColumnCalculatedTime { set; }
        string WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption { set; }
        string WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption { set; }
        string WorkHistoryAttTypeSumsButtonReportCaption { set; }
        string WorkHistoryAttTypeSumsButtonXMLCaption { set; }
        string WorkHistoryAttTypeSumsGridColumnWorkDateStr { set; }
        string WorkHistoryAttTypeSumsGridColumnColorCode { set; }
        string WorkHistoryAttTypeSumsGridColumnWorkDayName { set; }
        string WorkHistoryAttTypeSumsGridColumnTotalTime { set; }
        string WorkHistoryAttTypeSumsGridColumnCalculatedTime { set; }
        string WorkHistoryAttTypeSumsGridColumnSundayAndHolidays { set; }
        string WorkHistoryAttTypeSumsGridColumnNightHours { set; }
        string WorkHistoryAttTypeSumsGridColumnOvertime { set; }
        string WorkHistoryAttTypePopupMenuItemButtonAddEventCaption { set; }
        string WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption { set; }
        string WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption { set; }
        /// <summary>
        /// Captions for the four tabs whose grids are exposed as IPrintable above.
        /// </summary>
        string LabelTabWholeDaysListCaption { set; }
        string LabelTabDaysDetailsCaption { set; }
        string LabelTabTotalTimeCaption { set; }
        string LabelTabDiscrepanciesCaption { set; }
        /// <summary>
        /// Range bounds and a flag, all readable and writable; SetDateTimeRange is a bool property,
        /// read and written like the bounds.
        /// </summary>
        DateTime DateTimeRangeFrom { get; set; }
        DateTime DateTimeRangeTo { get; set; }
        bool SetDateTimeRange { get; set; }
        /// <summary>
        /// Nullable, so callers must handle it being unset.
        /// </summary>
        DateTime? DateToView { get; set; }
    }
}
