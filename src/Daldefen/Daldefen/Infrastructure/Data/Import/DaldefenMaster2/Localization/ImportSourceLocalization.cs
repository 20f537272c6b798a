namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportSourceLocalization
    {
        internal static string ImportSourceName => "DALDEFEN Master 2";

        internal static string ImportSourceDescription => "Import danych z pliku bazy DALDEFEN Master 2 (*.rt2).";
    }
}
