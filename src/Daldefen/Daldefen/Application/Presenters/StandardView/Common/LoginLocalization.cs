namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts of the login dialogs.
    /// </summary>
    public static class LoginLocalization
    {
        public static string LoginRequiredText => "Podaj nazwę użytkownika";

        public static string LoginFailedText => "Nieprawidłowa nazwa użytkownika lub hasło";
    }
}
