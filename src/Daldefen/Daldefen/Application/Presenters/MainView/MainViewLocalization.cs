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
    }
}
