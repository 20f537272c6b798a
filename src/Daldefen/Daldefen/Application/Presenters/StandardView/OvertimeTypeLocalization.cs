namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the overtime type list and details.
    /// </summary>
    public static class OvertimeTypeLocalization
    {
        public static string CodeText => "Kod";

        public static string NameText => "Nazwa";

        public static string StartEventTypeText => "Zdarzenie rozpoczynające";

        public static string ColorText => "Kolor";

        public static string IncludeInWorkingHoursText => "Wliczaj do czasu pracy";

        public static string IncludeInWorkingHoursColumnText => "Do czasu pracy";

        public static string DescriptionText => "Opis";

        public static string GroupGeneralText => "Ogólne";

        public static string StartEventTypeNullText => "(brak)";
    }
}
