namespace Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate
{
    /// <summary>
    /// Texts of the e-mail template list and details.
    /// </summary>
    public static class EmailTemplateLocalization
    {
        public static string NameText => "Nazwa";

        public static string SubjectText => "Temat";

        public static string BodyText => "Treść";

        public static string GroupGeneralText => "Ogólne";
    }
}
