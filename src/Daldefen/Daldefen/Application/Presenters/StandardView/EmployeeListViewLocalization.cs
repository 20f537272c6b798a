namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public static class EmployeeListViewLocalization
    {
        public static string GridColumnDaldefenIDCaption => "Identyfikator";

        public static string GridColumnFirstNameCaption => "Imię";

        public static string GridColumnLastNameCaption => "Nazwisko";

        public static string GridColumnGroupCaption => "Grupa";
    }
}
