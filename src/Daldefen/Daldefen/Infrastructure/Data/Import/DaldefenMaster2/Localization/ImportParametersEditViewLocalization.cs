/*
 * Holds the fixed Polish texts of one import source's parameter editor. They cover the database
 * file and password labels, the select-file tip, the options group, the overwrite-or-skip choice
 * for existing data, and the error shown when no file is chosen.
 */
namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ImportParametersEditViewLocalization
    {
        internal static string LabelDatabaseFilePath => "Plik bazy danych";

        internal static string LabelDatabasePassword => "Hasło bazy danych";

        internal static string ButtonSelectFileTipText => "Wybierz plik";

        internal static string GroupImportOptions => "Opcje importu";

        internal static string OverwriteExistingData => "Zastąp istniejące dane";

        internal static string DoNotImportExistingData => "Nie importuj danych, które już istnieją";

        /// <summary>
        /// Shown when the file path is left empty, asking the user to choose the database file.
        /// </summary>
        internal static string EmptyFilePathErrorText => "Wybierz plik bazy danych.";
    }
}
