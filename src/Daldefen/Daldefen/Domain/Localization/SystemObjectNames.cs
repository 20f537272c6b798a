namespace Dratara.Daldefen.Domain.Localization
{
    /// <summary>Plural names of the system objects shown in the trees.</summary>
    public static class SystemObjectNames
    {
        public static string EmployeePlural => "Pracownicy";
        public static string DeletedEmployeePlural => "Usunięci pracownicy";
        public static string TerminalPlural => "Terminale";
    }
}
