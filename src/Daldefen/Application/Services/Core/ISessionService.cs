using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// The logged-in operator and the token of the session, set by the login.
    /// </summary>
    public interface ISessionService
    {
        Operator CurrentOperator { get; }

        string SessionToken { get; }

        /// <summary>
        /// True when the operator's scope covers the whole system.
        /// </summary>
        bool HasSystemAdministratorScope { get; }

        /// <summary>
        /// True sets CurrentOperator and SessionToken; false for an unknown login or a wrong
        /// password.
        /// </summary>
        bool LogIn(string login, string password);

        /// <summary>
        /// Ends the operator's session: its end time is written (on logout and when the program
        /// closes); nothing when no session is open.
        /// </summary>
        void LogOut();
    }
}
