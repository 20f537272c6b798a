namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System.Collections.Generic;

    /// <summary>
    /// Texts of the reports creator and of the reports it prints (their language pack).
    /// </summary>
    public static class ReportsCreatorLocalization
    {
        public static string SelectUnselectAllGroupsText => "Zaznacz/odznacz";

        public static string DateText => "Data";

        public static string ColorText => "Kolor";

        public static string CodeText => "Kod";

        public static string NameText => "Nazwa";

        public static string ValueText => "Wartość";

        public static string CommentText => "Uwagi";

        public static string EventText => "Zdarzenie";

        public static string TerminalText => "Terminal";

        public static string TotalTimeText => "Czas całkowity";

        public static string CalculatedTimeText => "Czas obliczony";

        public static string CalendarWorkingHoursText => "Godziny pracy wg kalendarza";

        public static string CalculatedWorkingHoursText => "Obliczone godziny pracy";

        public static string BalanceText => "Bilans";

        public static string LateEntriesText => "Spóźnienia";

        public static string EarlyDeparturesText => "Wcześniejsze wyjścia";

        public static string SundaysAndHolidaysText => "Niedziele i święta";

        public static string NightHoursText => "Godziny nocne";

        public static string OvertimesText => "Nadgodziny";

        public static string WorkTimeSummaryText => "Podsumowanie czasu pracy";

        public static string PrintingDateText => "Data wydruku";

        public static string CreatedByText => "Utworzył";

        public static string CopyrightText => "Wszelkie prawa zastrzeżone.";

        public static string DaysText => "Dni";

        public static string HoursText => "Godziny";

        public static string LeaveFromPreviousYearsText => "Z lat poprzednich";

        public static string LeaveInYearText => "Bieżący rok";

        public static string LeaveUsedDailyText => "Wykorzystane dniowo";

        public static string LeaveUsedHourlyText => "Wykorzystane godzinowo";

        public static string LeaveRemainingText => "Pozostało";

        /// <summary>
        /// The texts of the printed reports under the keys the reports read.
        /// </summary>
        public static Dictionary<string, string> LanguagePack()
        {
            var pack = new Dictionary<string, string>
            {
                ["WorkTimeSummaryCaption"] = WorkTimeSummaryText,
                ["LabelPrintingDate"] = PrintingDateText,
                ["LabelCreatedBy"] = CreatedByText,
                ["LabelCopyright"] = CopyrightText,
                ["WorkHistoryDaysListGridColumnWorkDateStr"] = DateText,
                ["WorkHistoryDaysListGridColumnColorCode"] = ColorText,
                ["WorkHistoryDaysListGridColumnWorkDayName"] = NameText,
                ["WorkHistoryDaysListGridColumnComment"] = CommentText,
                ["WorkHistoryDaysListGridColumnTotalTime"] = TotalTimeText,
                ["WorkHistoryDaysListGridColumnCalculatedTime"] = CalculatedTimeText,
                ["WorkHistoryDaysListGridColumnSundaysAndHolidays"] = SundaysAndHolidaysText,
                ["WorkHistoryDaysListGridColumnNightHours"] = NightHoursText,
                ["WorkHistoryDaysListGridColumnOvertimes"] = OvertimesText,
                ["WorkHistoryDaysListGridColumnDALDEFENEvent"] = EventText,
                ["WorkHistoryDaysListGridColumnTerminal"] = TerminalText,
                ["WorkHistoryTotalSumsBottomCode"] = CodeText,
                ["TotalSumsBottomGridColumnNameCaption"] = NameText,
                ["TotalSumsBottomGridColumnValueCaption"] = ValueText,
                ["TotalSumsBottomCalendarWorkingHoursCaption"] = CalendarWorkingHoursText,
                ["TotalSumsBottomCalculatedWorkingHoursCaption"] = CalculatedWorkingHoursText,
                ["TotalSumsBottomBalanceCaption"] = BalanceText,
                ["TotalSumsBottomLateEntriesCaption"] = LateEntriesText,
                ["TotalSumsBottomEarlyDeparturesCaption"] = EarlyDeparturesText,
                ["TotalSumsBottomSundaysAndHolidaysCaption"] = SundaysAndHolidaysText,
                ["TotalSumsBottomNightHoursCaption"] = NightHoursText,
                ["TotalSumsBottomOvertimesCaption"] = OvertimesText,
                ["EmployeeLeaveReportGridColumnColorCaption"] = ColorText,
                ["EmployeeLeaveReportGridColumnCodeCaption"] = CodeText,
                ["EmployeeLeaveReportGridColumnLeaveNameCaption"] = NameText,
                ["EmployeeLeaveReportGridColumnPreviousYearCaption"] = LeaveFromPreviousYearsText,
                ["EmployeeLeaveReportGridColumnCurrentYearCaption"] = LeaveInYearText,
                ["EmployeeLeaveReportGridColumnUsedDailyLeavesCaption"] = LeaveUsedDailyText,
                ["EmployeeLeaveReportGridColumnUsedHourlyLeavesCaption"] = LeaveUsedHourlyText,
                ["EmployeeLeaveReportGridColumnReamingLeaveCaption"] = LeaveRemainingText,
            };
            // Under each group of the leave report a column of days and one of hours.
            foreach (var days in new[] { "LeftFromPrevious", "DayCountInYear", "Used", "ConvertedHoursToDays", "Remaining" })
                pack["EmployeeLeaveReportGridColumn" + days + "Caption"] = DaysText;
            foreach (var hours in new[] { "HoursFromPreviousYears", "HourCountInYear", "UsedLeaveHoursByDays", "UsedLeaveHours", "RemainingLeaveHours" })
                pack["EmployeeLeaveReportGridColumn" + hours + "Caption"] = HoursText;
            return pack;
        }
    }
}
