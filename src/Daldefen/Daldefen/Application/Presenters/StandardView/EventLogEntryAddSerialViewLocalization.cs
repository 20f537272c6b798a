/*
 * Holds the fixed texts of the serial event dialog, each as a property returning its literal.
 * EventLogEntryAddSerialViewPresenter reads them in LocalizeView, and reads NoEmployeeText when OK
 * is pressed with no employee checked.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the dialog that adds one event to several employees.
    /// </summary>
    public static class EventLogEntryAddSerialViewLocalization
    {
        public static string EmployeesText => "Pracownicy";

        public static string EventTypeText => "Typ zdarzenia";

        public static string TerminalText => "Terminal";

        public static string DateText => "Data";

        public static string TimeText => "Godzina";

        /// <summary>
        /// Assigned to the three combo boxes' null texts.
        /// </summary>
        public static string EmployeeNullText => "(wybierz pracowników)";

        public static string EventTypeNullText => "(wybierz typ zdarzenia)";

        public static string TerminalNullText => "(brak)";

        public static string GroupGeneralText => "Zdarzenie";

        public static string NoEmployeeText => "Wybierz co najmniej jednego pracownika.";
    }
}
