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
    }
}
