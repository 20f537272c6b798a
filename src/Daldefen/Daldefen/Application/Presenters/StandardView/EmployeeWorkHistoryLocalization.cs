/*
 * Holds the fixed texts of the work history tab as properties that return literals: its calendar,
 * attendance and event grids, period totals and overtime actions. The only method copies texts
 * onto the revise-day dialog. Unlike the other labels here, those texts come from
 * CalendarDayTypeLocalization, so that dialog reads whatever that class returns for calendar day
 * types. No state is kept, and each property yields its literal on every access.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the employee's work history tab and its dialogs.
    /// </summary>
    public static class EmployeeWorkHistoryLocalization
    {
        /// <summary>
        /// Gives the labels of the revise-day dialog their texts.
        /// </summary>
        public static void LocalizeFields(IReviseWorkHistoryDayView view)
        {
            // All six labels come from CalendarDayTypeLocalization, so a change there changes this
            // dialog too. This method uses none of the texts below.
            view.LabelCode = CalendarDayTypeLocalization.TypeText;
            view.LabelColor = CalendarDayTypeLocalization.ColorText;
            view.LabelDescription = CalendarDayTypeLocalization.DescriptionText;
            view.LabelDateOfDefinitionFrom = CalendarDayTypeLocalization.DayDefFromText;
            view.LabelDateOfDefinitionTo = CalendarDayTypeLocalization.DayDefToText;
            view.GroupGeneralText = CalendarDayTypeLocalization.GroupGeneralText;
        }

        public static string GroupCalendarText => "Kalendarz";

        public static string ToolTipShowHideCalendarDaysText => "Pokaż/ukryj dni kalendarza";

        public static string ToolTipShowHideAbsenceDaysText => "Pokaż/ukryj nieobecności";

        public static string SelectDateRangeText => "Wybierz zakres...";

        public static string DateRangeSelectTitle => "Zakres dat";

        public static string MonthText => "Miesiąc";

        public static string PeriodText => "Okres";

        public static string PreviousMonthText => "Poprzedni miesiąc";

        public static string NextMonthText => "Następny miesiąc";

        public static string TabAttendancesText => "Obecności";

        public static string TabEventLogText => "Zdarzenia";

        public static string ButtonAddText => "Dodaj";

        public static string ButtonEditText => "Edytuj";

        public static string ButtonRemoveText => "Usuń";

        public static string ButtonReportText => "Raport";

        public static string ButtonMakeSnapshotText => "Migawka";

        public static string ShowHideEventsUnderDefinitionText => "Pokaż/ukryj zdarzenia spoza definicji";

        public static string ReviseCurrentDefinitionText => "Popraw bieżącą definicję";

        public static string ShowSelectedDayText => "Pokaż wybrany dzień";

        public static string EditAbsenceText => "Edytuj nieobecność";

        public static string DeleteAbsenceText => "Usuń nieobecność";

        public static string AddAbsenceText => "Dodaj nieobecność";

        /// <summary>
        /// TransformOvertimeText and RestoreOvertimeText are the two overtime action captions.
        /// </summary>
        public static string TransformOvertimeText => "Przekształć";

        public static string RestoreOvertimeText => "Przywróć do akceptacji";

        public static string DateText => "Data";

        public static string AttendanceTypeText => "Rodzaj obecności";

        public static string EventColumnText => "Zdarz.";

        public static string TerminalText => "Terminal";

        /// <summary>
        /// TotalTimeText and TotalTimeColumnText are separate literals, and the second is shorter.
        /// The Sundays and NightHours pairs below work the same way, so editing one text leaves its
        /// partner as it was.
        /// </summary>
        public static string TotalTimeText => "Czas całkowity";

        public static string TotalTimeColumnText => "Łącznie";

        public static string CalculatedTimeText => "Czas obliczony";

        public static string AddedText => "Dodane";

        public static string CommentText => "Uwagi";

        /// <summary>
        /// ColorText and CodeText repeat texts that EmployeeLeaveLocalization also holds as its own
        /// literals, and the two are not linked.
        /// </summary>
        public static string ColorText => "Kolor";

        public static string CodeText => "Kod";

        public static string SundaysText => "Niedziele i święta";

        public static string SundaysColumnText => "Nd. i święta";

        public static string NightHoursText => "Godziny nocne";

        public static string NightHoursColumnText => "Noc";

        public static string WorkTotalsGroupText => "Sumy okresu";

        /// <summary>
        /// CalendarWorkingHoursText has the same value as GroupCalendarText but is its own
        /// property, so the two can change independently.
        /// </summary>
        public static string CalendarWorkingHoursText => "Kalendarz";

        public static string CalculatedWorkingHoursText => "Obliczone";

        public static string BalanceText => "Bilans";

        public static string LateEntriesText => "Spóźnienia";

        public static string EarlyDeparturesText => "Wcześniejsze wyjścia";

        public static string OvertimesText => "Nadgodziny";

        public static string ControlTotalAttendancesText => "Czas obecności w okresie";

        /// <summary>
        /// TotalSumsColumnText has the same literal as
        /// EmployeeListViewLocalization.GridColumnGroupRepositoryColumnNameCaption, but they are
        /// separate properties.
        /// </summary>
        public static string TotalSumsColumnText => "Nazwa";

        public static string TotalSumsValueText => "Wartość";
    }
}
