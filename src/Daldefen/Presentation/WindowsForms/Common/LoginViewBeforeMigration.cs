using Dratara.Application.Views.StandardView;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The login before the database schema is brought up to date: the same fields.
    /// </summary>
    public class LoginViewBeforeMigration : LoginView, ILoginViewBeforeMigration
    {
        public LoginViewBeforeMigration()
        {
            Name = "LoginViewBeforeMigration";
            Caption = "Logowanie przed aktualizacją bazy danych";
        }
    }
}
