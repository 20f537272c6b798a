/*
 * Holds the fixed Polish texts of the reports creator and builds the language pack that printed
 * reports look up by key. Most column and total captions in the pack come from the employee work
 * history and leave localizations, so the reports and those tabs read alike. Only the report
 * title, footer, event column and the calendar and calculated hours captions are defined here.
 * ReportsCreatorViewPresenter builds a fresh pack for every report it shows or exports.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System.Collections.Generic;

    /// <summary>
    /// Texts of the reports creator and of the reports it prints (their language pack). The
    /// columns and totals are named as on the employee's work history and leave tabs.
    /// </summary>
    public static class ReportsCreatorLocalization
    {
        /// <summary>
        /// Caption of the button that toggles the selection of every group.
        /// </summary>
        public static string SelectUnselectAllGroupsText => "Zaznacz/odznacz";

        /// <summary>
        /// Title of the work time summary reports, stored under the WorkTimeSummaryCaption key.
        /// </summary>
        public static string WorkTimeSummaryText => "Podsumowanie czasu pracy";

        /// <summary>
        /// The three footer texts of every printed report: printing date, author and rights notice.
        /// </summary>
        public static string PrintingDateText => "Data wydruku";

        public static string CreatedByText => "Utworzył";

        public static string CopyrightText => "Wszelkie prawa zastrzeżone.";

        /// <summary>
        /// The event column of the days list gets its own text here rather than one from the work
        /// history tab.
        /// </summary>
        public static string EventText => "Zdarzenie";

        /// <summary>
        /// These two captions of the totals table are defined only here and are not taken from the
        /// work history tab.
        /// </summary>
        public static string CalendarWorkingHoursText => "Godziny pracy wg kalendarza";

        public static string CalculatedWorkingHoursText => "Obliczone godziny pracy";

        /// <summary>
        /// The texts of the printed reports under the keys the reports read.
        /// </summary>
        public static Dictionary<string, string> LanguagePack()
        {
            // Returns a new dictionary on every call, so a report can change its copy freely. The
            // keys must match exactly the names the reports read. The index initializer assigns
            // rather than adds, so a key written twice keeps its last text instead of throwing.
            // Several keys share a text: the day name column and the totals name column both take
            // TotalSumsColumnText, and the Sundays, night hours and overtime texts serve both the
            // days list and the totals.
            return new Dictionary<string, string>
            {
                ["WorkTimeSummaryCaption"] = WorkTimeSummaryText,
                ["LabelPrintingDate"] = PrintingDateText,
                ["LabelCreatedBy"] = CreatedByText,
                ["LabelCopyright"] = CopyrightText,
                ["WorkHistoryDaysListGridColumnWorkDateStr"] = EmployeeWorkHistoryLocalization.DateText,
                ["WorkHistoryDaysListGridColumnColorCode"] = EmployeeWorkHistoryLocalization.ColorText,
                ["WorkHistoryDaysListGridColumnWorkDayName"] = EmployeeWorkHistoryLocalization.TotalSumsColumnText,
                ["WorkHistoryDaysListGridColumnComment"] = EmployeeWorkHistoryLocalization.CommentText,
                ["WorkHistoryDaysListGridColumnTotalTime"] = EmployeeWorkHistoryLocalization.TotalTimeText,
                ["WorkHistoryDaysListGridColumnCalculatedTime"] = EmployeeWorkHistoryLocalization.CalculatedTimeText,
                ["WorkHistoryDaysListGridColumnSundaysAndHolidays"] = EmployeeWorkHistoryLocalization.SundaysText,
                ["WorkHistoryDaysListGridColumnNightHours"] = EmployeeWorkHistoryLocalization.NightHoursText,
                ["WorkHistoryDaysListGridColumnOvertimes"] = EmployeeWorkHistoryLocalization.OvertimesText,
                ["WorkHistoryDaysListGridColumnDALDEFENEvent"] = EventText,
                ["WorkHistoryDaysListGridColumnTerminal"] = EmployeeWorkHistoryLocalization.TerminalText,
                ["WorkHistoryTotalSumsBottomCode"] = EmployeeWorkHistoryLocalization.CodeText,
                ["TotalSumsBottomGridColumnNameCaption"] = EmployeeWorkHistoryLocalization.TotalSumsColumnText,
                ["TotalSumsBottomGridColumnValueCaption"] = EmployeeWorkHistoryLocalization.TotalSumsValueText,
                ["TotalSumsBottomCalendarWorkingHoursCaption"] = CalendarWorkingHoursText,
                ["TotalSumsBottomCalculatedWorkingHoursCaption"] = CalculatedWorkingHoursText,
                ["TotalSumsBottomBalanceCaption"] = EmployeeWorkHistoryLocalization.BalanceText,
                ["TotalSumsBottomLateEntriesCaption"] = EmployeeWorkHistoryLocalization.LateEntriesText,
                ["TotalSumsBottomEarlyDeparturesCaption"] = EmployeeWorkHistoryLocalization.EarlyDeparturesText,
                ["TotalSumsBottomSundaysAndHolidaysCaption"] = EmployeeWorkHistoryLocalization.SundaysText,
                ["TotalSumsBottomNightHoursCaption"] = EmployeeWorkHistoryLocalization.NightHoursText,
                ["TotalSumsBottomOvertimesCaption"] = EmployeeWorkHistoryLocalization.OvertimesText,
                ["EmployeeLeaveReportGridColumnColorCaption"] = EmployeeLeaveLocalization.AbsenceTypeColorText,
                ["EmployeeLeaveReportGridColumnCodeCaption"] = EmployeeLeaveLocalization.AbsenceTypeCodeText,
                ["EmployeeLeaveReportGridColumnLeaveNameCaption"] = EmployeeLeaveLocalization.AbsenceTypeNameText,
                ["EmployeeLeaveReportGridColumnPreviousYearCaption"] = EmployeeLeaveLocalization.BandPreviousYearsText,
                ["EmployeeLeaveReportGridColumnCurrentYearCaption"] = EmployeeLeaveLocalization.BandCurrentYearText,
                ["EmployeeLeaveReportGridColumnUsedDailyLeavesCaption"] = EmployeeLeaveLocalization.BandUsedDailyLeavesText,
                ["EmployeeLeaveReportGridColumnUsedHourlyLeavesCaption"] = EmployeeLeaveLocalization.BandUsedHourlyLeavesText,
                ["EmployeeLeaveReportGridColumnReamingLeaveCaption"] = EmployeeLeaveLocalization.BandRemainingLeaveText,
                ["EmployeeLeaveReportGridColumnLeftFromPreviousCaption"] = EmployeeLeaveLocalization.DaysFromPreviousYearsText,
                ["EmployeeLeaveReportGridColumnHoursFromPreviousYearsCaption"] = EmployeeLeaveLocalization.HoursFromPreviousYearsText,
                ["EmployeeLeaveReportGridColumnDayCountInYearCaption"] = EmployeeLeaveLocalization.DaysLeavePerYearText,
                ["EmployeeLeaveReportGridColumnHourCountInYearCaption"] = EmployeeLeaveLocalization.HoursLeavePerYearText,
                ["EmployeeLeaveReportGridColumnUsedCaption"] = EmployeeLeaveLocalization.UsedLeaveDaysText,
                ["EmployeeLeaveReportGridColumnUsedLeaveHoursByDaysCaption"] = EmployeeLeaveLocalization.UsedLeaveHoursByDaysText,
                ["EmployeeLeaveReportGridColumnUsedLeaveHoursCaption"] = EmployeeLeaveLocalization.UsedLeaveHoursText,
                ["EmployeeLeaveReportGridColumnConvertedHoursToDaysCaption"] = EmployeeLeaveLocalization.ConvertedHoursToDaysText,
                ["EmployeeLeaveReportGridColumnRemainingCaption"] = EmployeeLeaveLocalization.RemainingLeaveDaysText,
                ["EmployeeLeaveReportGridColumnRemainingLeaveHoursCaption"] = EmployeeLeaveLocalization.RemainingLeaveHoursText,
            };
        }
    }
}
