/*
 * Supplies the fixed Polish captions used by the calendar list and details screens, including
 * headers, tabs, field labels and group titles. Each property returns the same literal on every
 * read, so nothing needs to be set before use.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the calendar list and details.
    /// </summary>
    public static class CalendarLocalization
    {
        public static string ListHeaderText => "Lista kalendarzy";

        public static string DetailsHeaderText => "Szczegóły kalendarza";

        public static string TabDetailsText => "Szczegóły";

        public static string TabDateListText => "Dni kalendarza";

        public static string NameText => "Nazwa";

        public static string DescriptionText => "Opis";

        public static string IsContinuousCalendarText => "Kalendarz ciągły";

        public static string GroupGeneralText => "Ogólne";

        public static string GroupCalendarDayTypesText => "Typy dni";
    }
}
