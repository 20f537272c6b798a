namespace Dratara.Daldefen.Application.Presenters.MainView
{
    /// <summary>
    /// Texts the main window's presenter shows.
    /// </summary>
    public static class MainViewLocalization
    {
        public static string ApplicationCaption => "Rejestracja czasu pracy";

        public static string NotAvailableText => "Funkcja niedostępna w tej instalacji";

        public static string NoLicenseText => "Brak licencji";

        public static string LicenseCaption => "Informacje o licencji";

        public static string LicenseTypeText => "Typ licencji";

        public static string LicensingServerText => "Serwer licencji";

        public static string DealerText => "Dystrybutor";

        public static string OwnerText => "Właściciel";

        public static string OkText => "OK";

        public static string GeneralText => "Ogólne";

        public static string WebAppText => "Aplikacja WWW";

        public static string WebAppEnabledText => "Włączona";

        public static string WebAppExpirationText => "Data wygaśnięcia";

        /// <summary>
        /// The automatic import notifier's codes: 1 its settings can't be read, 7 the import's turn,
        /// 9 switched off, 10 switched on, 11 backup analysis switched on.
        /// </summary>
        public static string AutomaticImportStatusText(int status)
        {
            switch (status)
            {
                case 1: return "Błąd odczytu ustawień automatycznego importu";
                case 7: return "Automatyczny import zdarzeń: pora importu";
                case 9: return "Automatyczny import zdarzeń wyłączony";
                case 10: return "Automatyczny import zdarzeń włączony";
                case 11: return "Analiza kopii zapasowej włączona";
                default: return status.ToString();
            }
        }
    }
}
