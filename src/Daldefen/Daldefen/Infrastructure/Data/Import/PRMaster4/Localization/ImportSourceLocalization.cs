namespace Dratara.Daldefen.Infrastructure.Data.Import.PRMaster4.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportSourceLocalization
    {
        internal static string ImportSourceTypeConfigurationHasBeenSet => "Plik {0}: import konfiguracji PR Master 4 (XML).";

        internal static string ImportSourceTypeEventsFromXMLFileHasBeenSet => "Plik {0}: import zdarzeń z pliku XML.";

        internal static string ImportSourceTypeEventsFromDALDEFENFileHasBeenSet => "Plik {0}: import zdarzeń z pliku tekstowego DALDEFEN Master.";
    }
}
