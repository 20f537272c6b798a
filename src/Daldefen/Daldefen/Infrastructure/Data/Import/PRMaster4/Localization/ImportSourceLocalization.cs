/*
 * Holds the fixed Polish name and description of an import source that reads configuration or
 * events from XML or text files. It also holds three messages that report which kind of import was
 * chosen for a given file.
 */
namespace Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportSourceLocalization
    {
        internal static string ImportSourceName => "PR Master 4 (plik XML lub tekstowy)";

        internal static string ImportSourceDescription => "Import konfiguracji (XML) lub zdarzeń (XML, plik tekstowy) z programu PR Master 4.";

        /// <summary>
        /// {0} is a format placeholder that follows the word for file, so these three messages need
        /// string.Format with one argument.
        /// </summary>
        internal static string ImportSourceTypeConfigurationHasBeenSet => "Plik {0}: import konfiguracji PR Master 4 (XML).";

        internal static string ImportSourceTypeEventsFromXMLFileHasBeenSet => "Plik {0}: import zdarzeń z pliku XML.";

        internal static string ImportSourceTypeEventsFromDALDEFENFileHasBeenSet => "Plik {0}: import zdarzeń z pliku tekstowego DALDEFEN Master.";
    }
}
