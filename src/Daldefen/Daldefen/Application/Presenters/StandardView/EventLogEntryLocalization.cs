namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the event log and the event monitor: their lists' columns and buttons and their
    /// details' labels.
    /// </summary>
    public static class EventLogEntryLocalization
    {
        public static string LoggedOnText => "Data i godzina";

        public static string FirstNameText => "Imię";

        public static string LastNameText => "Nazwisko";

        public static string DaldefenIdText => "ID DALDEFEN";

        public static string GroupText => "Grupa";

        public static string GroupNullText => "(brak grupy)";

        public static string NameText => "Nazwa";

        public static string TerminalText => "Terminal";

        public static string EventTypeCodeText => "Kod";

        public static string EventTypeText => "Typ zdarzenia";

        public static string AddedText => "Dodane";

        public static string DeletedText => "Usunięte";

        public static string AcceptanceStatusText => "Status";

        public static string UndeleteText => "Przywróć";

        public static string FilterText => "Filtr";

        public static string ClearText => "Wyczyść";

        public static string UpdatedDateText => "Data zmiany";

        public static string UpdatedByText => "Zmienił";

        public static string PhotoText => "Zdjęcie";

        public static string GeneralText => "Zdarzenie";
    }
}
