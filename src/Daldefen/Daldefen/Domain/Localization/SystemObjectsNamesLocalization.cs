/*
 * Returns fixed Polish display names. Each property is expression-bodied, so every call returns
 * the same literal and nothing depends on the current culture. Calendar is the only object here
 * that has a singular form as well as a plural.
 */
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Domain.Localization
{
    /// <summary>Names of the system objects.</summary>
    public static class SystemObjectsNamesLocalization
    {
        public static string Calendar => "Kalendarz";
        public static string CalendarPlural => "Kalendarze";
        public static string EventLogEntryPlural => "Zdarzenia";
        public static string GroupPlural => "Grupy";
        public static string EmployeePlural => "Pracownicy";
        public static string AbsenceTypePlural => "Typy nieobecności";
        public static string RangeAttendanceTypePlural => "Typy obecności";
        public static string OvertimeTypePlural => "Typy nadgodzin";
        public static string CalendarDayTypePlural => "Typy dni";
        public static string EventTypePlural => "Typy zdarzeń";
        public static string AbsenceRequestPlural => "Wnioski urlopowe";
        public static string OvertimePlural => "Nadgodziny";
    }
}
