namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportSourceLocalization
    {
        internal static string ImportSourceName => "DALDEFEN (plik JSON)";

        internal static string ImportSourceDescription => "Import danych z pliku eksportu DALDEFEN (JSON).";
    }
}
