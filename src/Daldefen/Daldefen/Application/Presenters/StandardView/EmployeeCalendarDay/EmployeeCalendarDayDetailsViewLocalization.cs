/*
 * Fixed Polish texts for the employee work-calendar tab, given as read-only properties with no
 * lookup by culture.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendarDay
{
    /// <summary>
    /// Texts of the employee's work-calendar tab.
    /// </summary>
    public static class EmployeeCalendarDayDetailsViewLocalization
    {
        /// <summary>
        /// Shown as an error when holidays are to be inserted but no day type counts as a holiday.
        /// </summary>
        public static string NoHolidayDayTypeText => "Brak typu dnia o rodzaju „Święto” – dodaj go w typach dni kalendarza.";

        public static string GroupCalendarDayTypesText => "Typy dni";

        public static string ShowHideOriginalCalendarDaysText => "Pokaż/ukryj dni kalendarza";

        public static string ShowHideAdjustedEmployeeCalendarDaysText => "Pokaż/ukryj dni zmienione dla pracownika";
    }
}
