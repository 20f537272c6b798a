/*
 * Holds the fixed Polish messages the terminal presenters show; the ones with placeholders are
 * filled by their callers with string.Format.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    /// <summary>
    /// What the terminal screens say about the terminals' and the communication server's answers.
    /// </summary>
    public static class TerminalLocalization
    {
        /// <summary>
        /// Three placeholders, {0} to {2}, filled in that order by the caller.
        /// </summary>
        public static string TerminalAnsweringText => "Terminal {0} ({1}:{2}) odpowiada.";

        public static string TerminalNotAnsweringText => "Terminal {0}:{1} nie odpowiada.";

        public static string NoTerminalsFoundText => "Nie znaleziono terminali.";

        public static string NoServerAnsweringText => "Żaden serwer komunikacji nie odpowiada.";

        public static string ConfigurationSentText => "Konfiguracja przekazana do wysłania.";

        /// <summary>
        /// {0} gets the count taken from the communication server's reply.
        /// </summary>
        public static string EventsReadText => "Odczytano zdarzeń: {0}.";

        /// <summary>
        /// {0} is the terminal's name.
        /// </summary>
        public static string RecoveryRequestedText => "Zlecono odzyskanie zdarzeń terminala {0}.";
    }
}
