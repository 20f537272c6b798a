/*
 * Fixed texts, one for each overall state of the communication servers. Every property returns a
 * constant literal, so no text here depends on any setting. OK is the only text that reports the
 * servers as working; each of the others names one kind of problem with a server.
 */
namespace Dratara.Daldefen.Application.Services.Synchronization
{
    /// <summary>
    /// Texts for the overall state of the communication servers.
    /// </summary>
    public static class GlobalCommunicationServerStatusLocalization
    {
        public static string Unknown => "Stan nieznany";

        public static string OK => "Serwery komunikacyjne działają poprawnie";

        public static string Inactive => "Serwer komunikacyjny jest nieaktywny";

        public static string ConnectionProblem => "Brak połączenia z serwerem komunikacyjnym";

        public static string MainDatabaseConnectionProblem => "Serwer komunikacyjny nie ma połączenia z bazą danych";

        public static string OtherDatabase => "Serwer komunikacyjny pracuje na innej bazie danych";

        public static string IncompatibleVersion => "Niezgodna wersja serwera komunikacyjnego";

        public static string RestartRequired => "Serwer komunikacyjny wymaga ponownego uruchomienia";
    }
}
