/*
 * Holds the fixed captions of the employee list screen: grid columns, the serial action buttons,
 * the two group headers and the detail tabs. Each is a property that returns a literal on every
 * access.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public static class EmployeeListViewLocalization
    {
        public static string GridColumnDaldefenIDCaption => "Identyfikator";

        public static string GridColumnFirstNameCaption => "Imię";

        public static string GridColumnLastNameCaption => "Nazwisko";

        public static string GridColumnGroupCaption => "Grupa";

        public static string GridColumnCalendarNameCaption => "Kalendarz";

        public static string GridColumnCalendarYearCaption => "Rok kalendarza";

        public static string GridColumnEmploymentDateCaption => "Data zatrudnienia";

        public static string GridColumnReleaseDateCaption => "Data zwolnienia";

        public static string GridColumnEmailCaption => "E-mail";

        public static string GridColumnOperatorCaption => "Operator";

        public static string GridColumnPersonalIdentityNumberCaption => "PESEL";

        public static string GridColumnExternalSystemIDCaption => "Identyfikator zewnętrzny";

        public static string GridColumnManagerCaption => "Przełożony";

        /// <summary>
        /// Text for an employee without a group. It matches other null texts by value only, so each
        /// one has to be changed separately.
        /// </summary>
        public static string GridColumnGroupNullText => "(brak)";

        /// <summary>
        /// Caption of the name column in the group lookup, kept apart from the group column's own
        /// caption.
        /// </summary>
        public static string GridColumnGroupRepositoryColumnNameCaption => "Nazwa";

        /// <summary>
        /// The four button captions cover serial absences, serial and copied limits, and serial
        /// events.
        /// </summary>
        public static string ButtonSerialAbsenceCaption => "Dodaj nieobecność seryjnie";

        public static string ButtonAddSerialAbsenceLimitCaption => "Dodaj limity seryjnie";

        public static string ButtonCopySerialAbsenceLimitCaption => "Kopiuj limity";

        public static string ButtonAddSerialEventCaption => "Dodaj zdarzenia seryjnie";

        public static string ListGroupHeaderText => "Lista pracowników";

        public static string DetailsGroupHeaderText => "Szczegóły pracownika";

        /// <summary>
        /// Tab captions, one per detail tab.
        /// </summary>
        public static string TabDetailsText => "Szczegóły";

        public static string TabCardsText => "Karty";

        public static string TabWorkHistoryText => "Historia pracy";

        public static string TabLeaveEntitlementsText => "Limity nieobecności";

        public static string TabWorkCalendarText => "Kalendarz pracy";
    }
}
