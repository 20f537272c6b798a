namespace Dratara.Daldefen.Domain
{
    /// <summary>Texts of the communication servers' overall status.</summary>
    public static class GlobalCommunicationServerStatusLocalization
    {
        public static string OK => "Aktywny";
        public static string Inactive => "Nieaktywny";
        public static string ConnectionProblem => "Problem z połączeniem";
        public static string MainDatabaseConnectionProblem => "Brak połączenia z bazą danych";
        public static string OtherDatabase => "Inna baza danych";
        public static string IncompatibleVersion => "Niezgodna wersja";
        public static string RestartRequired => "Wymagany restart";
        public static string Unknown => "Nieznany";
    }
}
