namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of a list's own toolbar buttons and columns (the calendar list).
    /// </summary>
    public static class ListToolbarLocalization
    {
        public static string CopyText => "Kopiuj";

        public static string EditDaysText => "Edytuj dni";

        public static string YearCaption => "Rok";

        public static string NumberOfYearsCaption => "Liczba lat";
    }
}
