/*
 * Declares the read-only details view of an operator. A caller fits the view to an
 * AuthenticationMode, then fills the Operator and the additional employee and notification
 * parameters, as well as the scope type and identity. The caller also shows or hides the row-level
 * security fields, sets the password-change image and enablement, and sets many set-only labels.
 * Some labels repeat IDaldefenOperatorFieldTexts, but this interface does not inherit that
 * interface.
 */
using System.Drawing;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorDetailsView : IOperatorDetailsView
    {
        /// <summary>
        /// EventsHandler is typed as the base IOperatorDetailsViewEvents.
        /// </summary>
        new IOperatorDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Set-only, so SSL is pushed into the display and never read back.
        /// </summary>
        bool DomainSsl { set; }
        void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode);
        void FillControls(Dratara.Domain.Security.Entities.Operator systemOperator);
        /// <summary>
        /// The employee arrives here as a string, while the edit view takes an Employee entity.
        /// </summary>
        void FillAdditionalParameters(string employee, bool emailNotifications);
        void FillScope(string scopeType, string scopeIdentity);
        void ShowRowLevelSecurityIntegrationFields();
        void HideRowLevelSecurityIntegrationFields();
        void SetPasswordChangeBarItemImage();
        void ChangePasswordButtonEnabled(bool enabled);
        /// <summary>
        /// The test and password-change commands are declared on the view itself, not on an events
        /// interface.
        /// </summary>
        void OnTestCommand();
        void OnPasswordChangeCommand();
        string ButtonChangePasswordText { set; }
        /// <summary>
        /// A System.Drawing Image, so implementers work with GDI+ bitmaps.
        /// </summary>
        Image ButtonChangePasswordGlyph { set; }
        string LabelName { set; }
        string LabelLogin { set; }
        string LabelDomainName { set; }
        string LabelDomainSsl { set; }
        string LabelBlocked { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelScope { set; }
        string LabelScopeIdentity { set; }
        string LabelDescriptionText { set; }
        string GroupDetailsText { set; }
        string GroupLoginText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupScopeSettingsText { set; }
        /// <summary>
        /// This name uses ActiveDirectory, while the shared field texts call the same option
        /// RadioOptionDirectoryServiceAuthenticationText.
        /// </summary>
        string RadioOptionActiveDirectoryAuthenticationText { set; }
        string RadioOptionRacsAuthenticationText { set; }
        string LabelEmployee { set; }
        string LabelEmailNotifications { set; }
        string GroupSettingsText { set; }
    }
}
