/*
 * Declares the edit view of the email account. It holds read-write properties for the server,
 * port, address, authentication flag, login and password, a get-only update-mode flag, a
 * FillControls that takes the same six values as the details view, and set-only labels.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailAccountConfigEditView : IEditView
    {
        new IEmailAccountConfigEditViewEvents EventsHandler { get; set; }
        string ServerSMPT { get; set; }
        /// <summary>
        /// The port is held as a string here too, so any numeric check happens outside this
        /// interface.
        /// </summary>
        string Port { get; set; }
        string EmailAdress { get; set; }
        bool AuthenticationNeeded { get; set; }
        string Login { get; set; }
        string Password { get; set; }
        string ServerSMTP { get; set; }
        /// <summary>
        /// Get-only, so only the implementer decides this mode.
        /// </summary>
        bool AutomaticUpdateEventsMode { get; }
        void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password);
        string LabelName { set; }
        string LabelServerSMPT { set; }
        string LabelPort { set; }
        string LabelAdressEmail { set; }
        string LabelLogin { set; }
        string LabelPassword { set; }
        string LabelAuthenticationNedded { set; }
    }
}
