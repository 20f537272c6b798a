/*
 * Declares the read-only details view of the email account. It receives six plain values instead
 * of an entity, can disable its controls, and has set-only labels.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailAccountConfigDetailsView : IDetailsView
    {
        new IEmailAccountConfigDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The port comes in as a string, and the authentication flag as a bool.
        /// </summary>
        void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password);
        /// <summary>
        /// Disables the controls; the interface has no matching method to enable them again.
        /// </summary>
        void SetControlsDisabled();
        string LabelName { set; }
        string LabelServerSMPT { set; }
        string LabelPort { set; }
        string LabelAdressEmail { set; }
        string LabelAuthenticationNedded { set; }
        string LabelLogin { set; }
        string LabelPassword { set; }
    }
}
