/*
 * Holds the Polish texts of the work schedule view and pushes them all into the view's properties
 * in one call, which the schedule presenter makes while localizing. Every text is a constant
 * string, and the view properties decide where each one appears.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the work schedule: its groups, buttons, options, columns and menu.
    /// </summary>
    public static class WorkScheduleLocalization
    {
        /// <summary>
        /// Gives the work schedule's groups, buttons, options, columns and menu items their texts.
        /// </summary>
        public static void LocalizeFields(IWorkScheduleListView view)
        {
            // Group boxes come first, then the grid's column captions.
            view.GroupWhoText = GroupWhoText;
            view.GroupResultText = GroupResultText;
            view.GridColumnDateCaption = DateText;
            view.GridColumnDayOfWeekCaption = DayOfWeekText;
            view.GridColumnEmployeeCaption = EmployeeText;
            // The hours-to-work text is shared by this column caption and the matching option
            // button below, so changing it changes both.
            view.GridColumnNumberOfHoursToWorkCaption = NumberOfHoursToWorkText;
            // Captions of the generate and report buttons that the presenter binds.
            view.ButtonGetResultsCaption = GetResultsText;
            view.ButtonReportCaption = ReportText;
            view.GroupOptionsText = GroupOptionsText;
            // Each display option gets its caption here; what an option shows is decided by the
            // view.
            view.ButtonOptionShowNamesOfDays = NamesOfDaysText;
            view.ButtonOptionShowCodesOfDays = CodesOfDaysText;
            view.ButtonOptionShowCorrectedDays = CorrectedDaysText;
            view.ButtonOptionShowAbsences = AbsencesText;
            view.ButtonOptionShowWorkingDays = WorkingDaysText;
            view.ButtonOptionShowAdditionalDays = AdditionalDaysText;
            view.ButtonOptionShowHolidaysAndDaysOff = HolidaysAndDaysOffText;
            view.ButtonOptionShowBackgroundColor = BackgroundColorText;
            view.ButtonOptionShowAbsenceNames = AbsenceNamesText;
            view.ButtonOptionShowNumberOfHoursToWork = NumberOfHoursToWorkText;
            view.ButtonOptionShowGroups = GroupsText;
            // The change-view option swaps employees and days, which the presenter's OnChangeView
            // redraws.
            view.ButtonOptionChangeView = ChangeViewText;
            // Context menu captions for the presenter's two correction commands.
            view.PopupMenuItemButtonCorrectEmployeeCalendarDayCaption = CorrectCalendarDayText;
            view.PopupMenuItemButtonCorrectEmployeeAbsenceCaption = CorrectAbsenceText;
        }

        /// <summary>
        /// The group texts below are set on the view's group boxes by LocalizeFields.
        /// </summary>
        public static string GroupWhoText => "Kto";

        public static string GroupResultText => "Wyniki";

        public static string GroupOptionsText => "Opcje";

        /// <summary>
        /// Column texts: date, day of week, employee.
        /// </summary>
        public static string DateText => "Data";

        public static string DayOfWeekText => "Dzień tygodnia";

        public static string EmployeeText => "Pracownik";

        public static string NumberOfHoursToWorkText => "Godziny do przepracowania";

        public static string GetResultsText => "Pokaż";

        public static string ReportText => "Raport";

        /// <summary>
        /// Option texts follow, one per option button set above.
        /// </summary>
        public static string NamesOfDaysText => "Nazwy dni";

        public static string CodesOfDaysText => "Kody dni";

        public static string CorrectedDaysText => "Dni poprawione";

        public static string AbsencesText => "Nieobecności";

        public static string WorkingDaysText => "Dni pracy";

        public static string AdditionalDaysText => "Dni dodatkowe";

        public static string HolidaysAndDaysOffText => "Święta i dni wolne";

        public static string BackgroundColorText => "Kolor tła";

        public static string AbsenceNamesText => "Nazwy nieobecności";

        public static string GroupsText => "Grupy";

        public static string ChangeViewText => "Zmień widok";

        /// <summary>
        /// Menu texts for correcting a calendar day and an absence.
        /// </summary>
        public static string CorrectCalendarDayText => "Popraw dzień kalendarza";

        public static string CorrectAbsenceText => "Popraw nieobecność";
    }
}
