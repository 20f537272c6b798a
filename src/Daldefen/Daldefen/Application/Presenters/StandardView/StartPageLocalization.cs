/*
 * Fixed texts for the start page. Each is a read-only property returning the same literal on every
 * call, and StartPageViewPresenter sets them on its view or shows them.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts the start page's presenter shows.
    /// </summary>
    public static class StartPageLocalization
    {
        /// <summary>
        /// Shown by the start page for the commands that have nothing to open.
        /// </summary>
        public static string NotAvailableText => "Funkcja niedostępna w tej instalacji";

        /// <summary>
        /// Set as the start page's window caption.
        /// </summary>
        public static string CaptionText => "Strona startowa";

        public static string ProductDescriptionText => "Aplikacja do zarządzania i monitorowania";

        public static string CommonTasksText => "Typowe zadania";

        public static string ImportAndExportText => "Import/eksport";

        public static string SystemDiagnosticText => "Diagnostyka systemu";

        public static string ReportWizardText => "Kreator raportów";

        public static string FindUserText => "Znajdź użytkownika";

        public static string ConnectWithServerText => "Połączenie z serwerem";

        public static string AddNewConnectionText => "Dodaj nowe połączenie";

        public static string HelpText => "Pomoc";

        public static string DescriptionOfFunctionsText => "Opis funkcji";

        public static string FaqText => "Najczęstsze pytania";

        public static string TroubleshootingText => "Rozwiązywanie problemów";
    }
}
