/*
 * Holds the attendance monitor's fixed texts as static properties, and LocalizeFields copies them
 * onto an IAttendanceMonitorView in one pass. LocalizeFields only writes captions and reads
 * nothing back, so calling it again gives the same result. Each property returns a literal, so no
 * caller can change a text at run time. The employee name columns take their captions from
 * EmployeeListViewLocalization, and GroupText serves both a radio item and a grid column, so some
 * wording is shared with other places.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the attendance monitor: its groups, labels, buttons and columns.
    /// </summary>
    public static class AttendanceMonitorLocalization
    {
        /// <summary>
        /// Gives the attendance monitor's groups, labels, buttons and columns their texts.
        /// </summary>
        public static void LocalizeFields(IAttendanceMonitorView view)
        {
            // Every assignment sets its own caption property, so the order of these lines does not
            // change the result.
            view.LayoutControlGroupPropretiesCaption = GroupPropertiesText;
            view.LayoutControlGroupWhenCaption = GroupWhenText;
            view.LayoutControlGroupWhoCaption = GroupWhoText;
            view.LayoutControlGroupResultsCaption = GroupResultsText;
            view.LayoutControlItemBackwardObservationTimeCaption = BackwardObservationTimeText;
            view.LayoutControlItemSelectedGroupCaption = SelectedGroupText;
            view.ButtonGetResultsCaption = GetResultsText;
            view.ButtonReportGeneratorCaption = ReportText;
            view.RadioGroupWhoItemAllEmployessCaption = AllEmployeesText;
            view.RadioGroupWhoItemGroupCaption = GroupText;
            view.GridColumnOrdinalNumberCaption = OrdinalNumberText;
            // The last and first name columns reuse the employee list's captions, so changing them
            // in EmployeeListViewLocalization changes this grid too.
            view.GridColumnEmployeeLastNameCaption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            view.GridColumnEmployeeFirstNameCaption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            // The group column and the group radio item both take GroupText, so one edit changes
            // both.
            view.GridColumnGroupCaption = GroupText;
            view.GridColumnStatusCaption = StatusText;
            view.GridColumnLoggedDateCaption = LoggedDateText;
            view.GridColumnLoggedTimeCaption = LoggedTimeText;
            view.GridColumnEventTypeNameCaption = EventTypeText;
            view.GridColumnAttendanceTypeNameCaption = AttendanceTypeText;
            view.GridColumnTerminalCaption = TerminalText;
            // The grid's repository shows this text for a cell whose value is null.
            view.GridColumnRepositoryNullText = NullValueText;
            // The summary group and its counters for employees, present, absentees and exits on
            // duty; these counter captions end with a colon.
            view.LayoutControlGroupSummaryInformationsCaption = GroupSummaryText;
            view.LayoutControlItemEmployeeCountCaption = EmployeeCountText;
            view.LayoutControlItemCountOfPresentCaption = PresentText;
            view.LayoutControlItemCountOfAbsenteesCaption = AbsenteesText;
            view.LayoutControlItemExitOnDutyCaption = ExitOnDutyText;
        }

        /// <summary>
        /// Each text is an expression-bodied property over a literal, so every read returns the
        /// same string.
        /// </summary>
        public static string GroupPropertiesText => "Ustawienia";

        public static string GroupWhenText => "Kiedy";

        public static string GroupWhoText => "Kto";

        public static string GroupResultsText => "Wyniki";

        public static string BackwardObservationTimeText => "Godzin wstecz";

        public static string SelectedGroupText => "Wybrana grupa";

        public static string GetResultsText => "Pokaż";

        public static string ReportText => "Raport";

        public static string AllEmployeesText => "Wszyscy pracownicy";

        public static string GroupText => "Grupa";

        public static string OrdinalNumberText => "Lp.";

        public static string StatusText => "Stan";

        public static string LoggedDateText => "Data";

        public static string LoggedTimeText => "Godzina";

        public static string EventTypeText => "Zdarzenie";

        public static string AttendanceTypeText => "Rodzaj obecności";

        public static string TerminalText => "Terminal";

        public static string NullValueText => "(brak)";

        public static string GroupSummaryText => "Podsumowanie";

        public static string EmployeeCountText => "Pracownicy:";

        public static string PresentText => "Obecni:";

        public static string AbsenteesText => "Nieobecni:";

        public static string ExitOnDutyText => "Wyjścia służbowe:";
    }
}
