/*
 * Holds the fixed texts the communication-server screens show about a server's replies, commands,
 * processes and discovery, each returning its literal on every read. SecurityModeNames builds a
 * new array on every read, so changing one copy leaves later reads untouched.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer
{
    /// <summary>
    /// What the communication-server screens say about the server's answers.
    /// </summary>
    public static class CommunicationServerLocalization
    {
        /// <summary>
        /// The numbered placeholders are composite-format slots for string.Format. NotAnsweringText
        /// and AnsweringText start with the same {0}:{1} pair, and AnsweringText adds {2} and {3}.
        /// </summary>
        public static string NotAnsweringText => "Serwer komunikacji {0}:{1} nie odpowiada.";

        public static string AnsweringText => "Serwer komunikacji {0}:{1} odpowiada: wersja {2}, baza danych {3}.";

        public static string NoDatabaseText => "brak";

        public static string CommandAcknowledgedText => "Serwer komunikacji {0} przyjął polecenie: {1}.";

        public static string InvalidAddressText => "Podaj adres IP (np. 192.168.1.10) lub nazwę komputera.";

        /// <summary>The security modes of the channel, by their codes.</summary>
        public static string[] SecurityModeNames => new[] { "Brak", "Transport", "Wiadomość" };

        public static string StartProcessText => "Uruchom proces";

        public static string StopProcessText => "Zatrzymaj proces";

        public static string ProcessStartedText => "Uruchomiono proces {0}.";

        public static string ProcessStoppedText => "Zatrzymano proces {0}.";

        public static string NoServersFoundText => "Nie znaleziono serwerów komunikacji.";
    }
}
