/*
 * Holds the fixed Polish texts of a CSV import source's parameter editor. They cover the file,
 * delimiter and work-days-only labels, the select-file tip, the options group, the
 * overwrite-or-skip choice for existing data, and the empty-path error.
 */
namespace Dratara.Daldefen.Infrastructure.Data.Import.SO.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportParametersEditViewLocalization
    {
        internal static string LabelFilePath => "Plik";

        internal static string LabelDelimiter => "Separator";

        internal static string LabelOnlyWorkDays => "Tylko dni robocze";

        internal static string ButtonSelectFileTipText => "Wybierz plik";

        internal static string GroupImportOptions => "Opcje importu";

        internal static string OverwriteExistingData => "Zastąp istniejące dane";

        internal static string DoNotImportExistingData => "Nie importuj danych, które już istnieją";

        internal static string EmptyFilePathErrorText => "Wybierz plik CSV.";
    }
}
