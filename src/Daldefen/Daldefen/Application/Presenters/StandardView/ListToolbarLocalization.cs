namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the lists' own toolbar buttons and columns (groups, calendars, e-mail templates,
    /// absence requests, overtimes).
    /// </summary>
    public static class ListToolbarLocalization
    {
        public static string AssignEmployeesText => "Przypisz pracowników";

        public static string CopyText => "Kopiuj";

        public static string EditDaysText => "Edytuj dni";

        public static string RestoreText => "Przywróć domyślny";

        public static string AcceptText => "Akceptuj";

        public static string RejectText => "Odrzuć";

        public static string TransformText => "Przekształć";

        public static string RestoreToAcceptText => "Przywróć do akceptacji";

        public static string CheckUncheckAllText => "Zaznacz/odznacz wszystkie";

        public static string DateRangeText => "Zakres dat";

        public static string DateRangeSelectTitle => "Wybierz zakres dat";

        public static string OkText => "OK";

        public static string CancelText => "Anuluj";

        public static string Comment1Caption => "Komentarz 1";

        public static string Comment2Caption => "Komentarz 2";

        public static string YearCaption => "Rok";

        public static string NumberOfYearsCaption => "Liczba lat";

        public static string SubjectCaption => "Temat";

        public static string WhoCaption => "Pracownik";

        public static string GroupCaption => "Grupa";

        public static string StartDateCaption => "Od";

        public static string EndDateCaption => "Do";

        public static string StatusCaption => "Status";

        public static string CheckedCaption => "Zaznaczone";

        public static string CommentCaption => "Komentarz";

        public static string DurationCaption => "Czas";

        public static string CurrentAttendanceTypeCaption => "Bieżący typ obecności";

        public static string AttendanceTypeCaption => "Typ obecności";

        public static string DayDateCaption => "Dzień";
    }
}
