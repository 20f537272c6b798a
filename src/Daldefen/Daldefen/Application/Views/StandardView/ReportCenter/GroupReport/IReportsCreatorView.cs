/*
 * Contract for the report creator view, which produces time and attendance reports for groups or
 * employees. The handler first pushes in a large set of localized captions and fills the group,
 * employee and file type lists. It then reads back the chosen report types, period, report option,
 * e-mail flag, destination path and file format. For each selected report type it either calls a
 * Show method to put the report in the preview or an Export method to write it to file. Both paths
 * take work or leave history data, the operator login and a language pack.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportsCreatorView : IView
    {
        /// <summary>
        /// The new modifier hides the inherited EventsHandler, so callers get the report creator
        /// events type.
        /// </summary>
        new IReportsCreatorViewEvents EventsHandler { get; set; }
        string FormCaption { set; }
        /// <summary>
        /// Column captions for the work history grid. Unlike most captions here, these can be read
        /// back as well as set.
        /// </summary>
        string CaptionGridColumnWorkDateStr { get; set; }
        string CaptionGridColumnColorCode { get; set; }
        string CaptionGridColumnWorkDayName { get; set; }
        string CaptionGridColumnComment { get; set; }
        string CaptionGridColumnTotalTime { get; set; }
        string CaptionGridColumnCalculatedTime { get; set; }
        string CaptionGridColumnAttendanceTypeName { get; set; }
        string CaptionGridColumnEventName { get; set; }
        string CaptionGridColumnAddedFlag { get; set; }
        string CaptionGridColumnAttendanceTerminalName { get; set; }
        string CaptionGridColumnCode { get; set; }
        string WorkTotalsGroupCaption { get; set; }
        /// <summary>
        /// Setter-only captions for the totals label and the absence type grid columns.
        /// </summary>
        string TotalAttendancesCaption { set; }
        string GridColumnAbsenceTypeColorCaption { set; }
        string GridColumnAbsenceTypeCodeCaption { set; }
        string GridColumnAbsenceTypeNameCaption { set; }
        string GridColumnDayCountCaption { set; }
        string GridColumnLeftFromPreviousCaption { set; }
        string GridColumnUsedCaption { set; }
        string GridColumnRemainingCaption { set; }
        string GridColumnIncludeIntoWorkingHoursCaption { set; }
        /// <summary>
        /// Captions for the year toolbar item and the button that selects or unselects all groups.
        /// </summary>
        string ToolbarItemYearText { set; }
        string CaptionButtonSelectUnselectAllGroups { set; }
        /// <summary>
        /// Captions for the summary total labels. They have getters too, so their current text can
        /// be read back.
        /// </summary>
        string LabelCalendarWorkingHoursCaption { get; set; }
        string LabelCalculatedWorkingHoursCaption { get; set; }
        string LabelBalanceCaption { get; set; }
        string LabelLateEntriesCaption { get; set; }
        string LabelEarlyDeparturesCaption { get; set; }
        string LabelSundaysAndHolidaysCaption { get; set; }
        string LabelNightHoursCaption { get; set; }
        string LabelOvertimesCaption { get; set; }
        /// <summary>
        /// Header and value captions of the work period total sums column.
        /// </summary>
        string WorkPeriodTotalSumsColumnCaption { get; set; }
        string WorkPeriodTotalSumsColumnValue { get; set; }
        /// <summary>
        /// Captions for the print preview menus, the numbered bar items and the status item.
        /// </summary>
        string PrintPreviewSubItem1FileCaption { set; }
        string PrintPreviewSubItem2ViewCaption { set; }
        string PrintPreviewSubItem3BackgroundCaption { set; }
        string PrintPreviewBarItem2DocumentMapCaption { set; }
        string PrintPreviewBarItem3ParametersCaption { set; }
        string PrintPreviewBarItem4SearchCaption { set; }
        string PrintPreviewBarItem5CustomizeCaption { set; }
        string PrintPreviewBarItem6OpenCaption { set; }
        string PrintPreviewBarItem7SaveCaption { set; }
        string PrintPreviewBarItem8PrintCaption { set; }
        string PrintPreviewBarItem9PrintCaption { set; }
        string PrintPreviewBarItem10PageSetupCaption { set; }
        string PrintPreviewBarItem11HeaderAndFooterCaption { set; }
        string PrintPreviewBarItem12ScaleCaption { set; }
        string PrintPreviewBarItem13HandToolCaption { set; }
        string PrintPreviewBarItem14MagnifierCaption { set; }
        string PrintPreviewBarItem15ZoomOutCaption { set; }
        string PrintPreviewBarItem16ZoomInCaption { set; }
        string PrintPreviewBarItem17FirstPageCaption { set; }
        string PrintPreviewBarItem18PreviousPageCaption { set; }
        string PrintPreviewBarItem19NextPageCaption { set; }
        string PrintPreviewBarItem20LastPageCaption { set; }
        string PrintPreviewBarItem21MultiplePagesCaption { set; }
        string PrintPreviewBarItem22ColorCaption { set; }
        string PrintPreviewBarItem23WatermarkCaption { set; }
        string PrintPreviewStaticItem1NothingCaption { set; }
        string PrintPreviewBarItem1StopCaption { set; }
        /// <summary>
        /// Captions for the report type check boxes, group selection, option radio buttons, the
        /// e-mail option, file format, destination path, preview group, settings panel and the two
        /// generate buttons.
        /// </summary>
        string LayoutControlGroupReportTypesCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceDayListCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceDayListDetailsCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceTimeSumInDaysCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceNonComplilanceWithRegulationsCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceTimeSumInPeriodCaption { set; }
        string CheckBoxReportTypeTimeAndAttendanceDimensionsOfHolidaysCaption { set; }
        string LayoutControlGroupSelectGroupsCaption { set; }
        string LayoutControlGroupOptionsCaption { set; }
        string RadioButtonOptionsReportBySelectedEmployeesCaption { set; }
        string RadioButtonOptionsReportByGroupsCaption { set; }
        string RadioButtonOptionsReportByEmployeesCaption { set; }
        string CheckBoxOptionsSendReportsViaEmailCaption { set; }
        string LayoutControlItemFileFormatCaption { set; }
        string LayoutControlItemDestinationPathCaption { set; }
        string ButtonEditDestinationPathCaption { set; }
        string LayoutControlGroupReportPreviewCaption { set; }
        string DockPanelSettingsCaption { set; }
        string ButtonGenerateReportToFile { set; }
        string ButtonGenerateReportsToPreview { set; }
        /// <summary>
        /// Three overloads load the preview from an XtraReport, from any IPrintable, or from a
        /// CompositeLink that joins several printables into one document.
        /// </summary>
        void FillReportData(XtraReport input);
        void FillReportData(IPrintable inputReport);
        void FillReportData(CompositeLink link);
        /// <summary>
        /// Fill the lists the user picks from: groups, employees and the file types offered for
        /// export.
        /// </summary>
        void FillGroups(List<Group> groups);
        void FillEmployees(List<Employee> employees);
        void FillListOfFileTypes(List<string> extentions);
        void SetDestinationPath(string input);
        void SetFileFormat(string input);
        /// <summary>
        /// Selections read back before generating: report type IDs, the period as month and year or
        /// as explicit dates, the report option, the e-mail flag, the destination path, group IDs
        /// and the file format.
        /// </summary>
        List<int> SelectedTypesOfReports { get; }
        bool TimeRangeMonth { get; }
        int Month { get; }
        int Year { get; }
        DateTime DateStartOfPeriod { get; }
        DateTime DateEndOfPeriod { get; }
        int ReportOption { get; }
        bool ReportOptionSendReportViaEmail { get; }
        string DestinationPath { get; }
        List<int> SelectedGroups { get; }
        string FileReportFormat { get; }
        /// <summary>
        /// Set the same selections back on the view: checked report types, checked groups and the
        /// report option.
        /// </summary>
        void CheckTypesOfReports(List<int> types);
        void CheckGroups(List<int> groups);
        /// <summary>
        /// Selects or unselects every group according to selectedFlag.
        /// </summary>
        void SelectUnselectGroups(bool selectedFlag);
        void CheckReportOptions(int reportOption);
        /// <summary>
        /// Removes every control from the tab. Emptying the preview is done separately by
        /// ClearReportDocumentViewer.
        /// </summary>
        void RemoveAllControlsFromTab();
        void SetReportOptionSendReportViaEmail(bool p);
        void ClearReportDocumentViewer();
        /// <summary>
        /// Builds and returns pages for a single work history instead of showing them.
        /// </summary>
        PageList CreateWorkHistoryDaysListReport(TaWorkHistoryWrapper dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        /// <summary>
        /// Each Show method renders one report type for a list of work histories into the preview.
        /// Each also takes the operator login and a language pack of string to string entries.
        /// </summary>
        void WorkHistoryDaysListDetailsAllInOneReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryDaysListReportAllInOneShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryAttTypeSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkHistoryDiscrepanciesReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        void WorkPeriodTotalSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack);
        /// <summary>
        /// The leave report takes leave history data and an explicit date range in addition to the
        /// login and the language pack.
        /// </summary>
        void EmployeeLeaveReportShow(List<TaLeaveHistoryWrapper> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack);
        /// <summary>
        /// Each Export method writes the matching report to file under finallyFileName and returns
        /// a list of strings to the caller.
        /// </summary>
        List<string> WorkHistoryDaysListReportAllInOneExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkHistoryDaysListDetailsAllInOneReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkHistoryAttTypeSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkHistoryDiscrepanciesReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> WorkPeriodTotalSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        List<string> EmployeeLeaveReportExport(List<TaLeaveHistoryWrapper> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName);
        void OnTestCommand();
        /// <summary>
        /// Sets the period controls together: the month mode flag plus the start and end dates.
        /// </summary>
        void SetDateRange(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod);
    }
}
