namespace Dratara.Daldefen.Infrastructure.Data.Import.SO.Localization
{
    /// <summary>
    /// Texts of the import source (Polish).
    /// </summary>
    internal static class ParsingErrorsMessagesLocalization
    {
        internal static string EmployeeAbsenceParsingError => "Nie można odczytać absencji: {0}";

        internal static string InvalidLengthOfLine => "Za mało pól w wierszu.";
    }
}
