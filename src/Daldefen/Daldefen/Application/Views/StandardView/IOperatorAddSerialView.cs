/*
 * Form for creating operators in series from name and login patterns. The presenter fills the
 * pattern lists through FillPatterns, shows the resulting names through SetNamePreview and
 * SetLoginPreview, and reads the authentication mode, password choices, notification flag and
 * domain settings back. Captions for groups, labels, checkboxes and radio options are write-only.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorAddSerialView : IAddView
    {
        new IOperatorAddSerialViewEvents EventsHandler { get; set; }
        string LabelNameByPattern { set; }
        string LabelNamePreview { set; }
        string LabelLoginByPattern { set; }
        string LabelLoginPreview { set; }
        string LabelDomainName { set; }
        string LabelDomainSsl { set; }
        string LabelPassword { set; }
        string LabelConfirmPassword { set; }
        string LabelEmailNotifications { set; }
        string CheckboxRandomPassword { set; }
        string CheckboxSendPasswordByEmail { set; }
        string GroupLoginText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupSettingsText { set; }
        string RadioOptionActiveDirectoryAuthenticationText { set; }
        string RadioOptionDaldefenAuthenticationText { set; }
        string PatternName { get; }
        string PatternLogin { get; }
        /// <summary>
        /// AuthenticationMode is read as an int, while CustomizeViewToCurrentAuthenticationMode
        /// takes the enum type.
        /// </summary>
        int AuthenticationMode { get; }
        string Password { get; }
        string PasswordConfirmation { get; }
        bool RandomPassword { get; }
        bool SendPasswordByEmail { get; }
        bool EmailNotifications { get; }
        /// <summary>
        /// DomainName and DomainSsl also have setters, so the presenter can write them as well as
        /// read them.
        /// </summary>
        string DomainName { get; set; }
        bool DomainSsl { get; set; }
        /// <summary>
        /// SetRacsAuthenticationMode takes no argument, unlike
        /// CustomizeViewToCurrentAuthenticationMode, which is told the mode.
        /// </summary>
        void SetRacsAuthenticationMode();
        void CustomizeViewToCurrentAuthenticationMode(Domain.Security.Enumerations.AuthenticationMode authenticationMode);
        void FillControls();
        void FillPatterns(string[] namePatterns, string[] loginPatterns);
        void SetNamePreview(string namePreview);
        void SetLoginPreview(string loginPreview);
    }
}
