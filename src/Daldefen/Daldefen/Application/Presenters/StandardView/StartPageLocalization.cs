namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts the start page's presenter shows.
    /// </summary>
    public static class StartPageLocalization
    {
        public static string NotAvailableText => "Funkcja niedostępna w tej instalacji";
    }
}
