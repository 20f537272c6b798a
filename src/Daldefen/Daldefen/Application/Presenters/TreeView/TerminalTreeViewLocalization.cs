/*
 * Polish texts for the terminal nodes: menu captions for sending configuration and reading events,
 * each for one terminal or all terminals, and a confirmation question for each of those four
 * actions. Every property returns a constant string.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Menu texts and questions of the terminal nodes.
    /// </summary>
    public static class TerminalTreeViewLocalization
    {
        public static string PopupMenuItemSendConfigurationToAllTerminalsText => "Wyślij konfigurację do wszystkich terminali";

        public static string PopupMenuItemSendConfigurationToTerminalText => "Wyślij konfigurację do terminala";

        public static string PopupMenuItemReadEventsFromAllTerminalsToolboxMenuItem => "Odczytaj zdarzenia ze wszystkich terminali";

        public static string PopupMenuItemReadEventsFromTerminalPopupMenuItem => "Odczytaj zdarzenia z terminala";

        /// <summary>
        /// The questions mirror the four menu items one to one, in the same order.
        /// </summary>
        public static string QuestionTextSendConfigurationToAllTerminals => "Wysłać konfigurację do wszystkich terminali?";

        public static string QuestionTextSendConfigurationToTerminal => "Wysłać konfigurację do terminala?";

        public static string QuestionTextReadEventsFromAllTerminals => "Odczytać zdarzenia ze wszystkich terminali?";

        public static string QuestionTextReadEventsFromTerminal => "Odczytać zdarzenia z terminala?";
    }
}
