namespace Dratara.Daldefen.Infrastructure.Data.Import.SO.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportSourceLocalization
    {
        internal static string ImportSourceName => "SO (plik CSV)";

        internal static string ImportSourceDescription => "Import absencji pracowników z pliku CSV.";
    }
}
