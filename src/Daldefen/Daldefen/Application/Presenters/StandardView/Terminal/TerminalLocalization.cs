namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    /// <summary>
    /// What the terminal screens say about the terminals' and the communication server's answers.
    /// </summary>
    public static class TerminalLocalization
    {
        public static string TerminalAnsweringText => "Terminal {0} ({1}:{2}) odpowiada.";

        public static string TerminalNotAnsweringText => "Terminal {0}:{1} nie odpowiada.";

        public static string NoTerminalsFoundText => "Nie znaleziono terminali.";

        public static string NoServerAnsweringText => "Żaden serwer komunikacji nie odpowiada.";

        public static string ConfigurationSentText => "Konfiguracja przekazana do wysłania.";

        public static string EventsReadText => "Odczytano zdarzeń: {0}.";

        public static string RecoveryRequestedText => "Zlecono odzyskanie zdarzeń terminala {0}.";

        public static string NameText => "Nazwa";

        public static string TaidText => "TAID";

        public static string IsActiveText => "Aktywny";

        public static string DescriptionText => "Opis";

        public static string GeneralText => "Ogólne";

        public static string TerminalTypeText => "Typ terminala";

        public static string CommunicationTypeText => "Rodzaj komunikacji";

        public static string AddressIPText => "Adres IP";

        public static string PortText => "Port";

        public static string ComPortText => "Port COM";

        public static string PasswordText => "Hasło";

        public static string IsAdditionalText => "Dodatkowy";

        public static string DaldefenModeText => "Tryb DALDEFEN";

        public static string ReadEventsText => "Odczytaj zdarzenia";

        public static string ReadEventsFromAllText => "Odczytaj zdarzenia ze wszystkich terminali";

        public static string RecoverEventsText => "Odzyskaj usunięte zdarzenia";

        public static string SendConfigurationText => "Wyślij konfigurację";

        public static string FindTerminalsText => "Znajdź terminale";

        public static string ConnectionTestText => "Test połączenia";

        public static string MainTerminalText => "Terminal główny";

        public static string AdditionalTerminalText => "Terminal dodatkowy";
    }
}
