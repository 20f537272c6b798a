namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the group list and details.
    /// </summary>
    public static class GroupLocalization
    {
        public static string NameText => "Nazwa";

        public static string Comment1Text => "Komentarz 1";

        public static string Comment2Text => "Komentarz 2";

        public static string GroupGeneralText => "Ogólne";
    }
}
