/*
 * Every member is a set-only string, so implementers receive texts but never expose them. Both the
 * add and the edit view inherit these members, which covers the password labels, the look-up
 * placeholders and the look-up column captions.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels, group captions and look-up texts that the operator's add and edit views share.
    /// </summary>
    public interface IDaldefenOperatorFieldTexts
    {
        string LabelName { set; }
        string LabelLogin { set; }
        string LabelDomainName { set; }
        string LabelDomainSsl { set; }
        /// <summary>
        /// The password and confirm-password labels appear here but not in the details view.
        /// </summary>
        string LabelPassword { set; }
        string LabelConfirmPassword { set; }
        string LabelScope { set; }
        string LabelScopeIdentity { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string GroupDetailsText { set; }
        string GroupLoginText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupScopeSettingsText { set; }
        string RadioOptionDirectoryServiceAuthenticationText { set; }
        string RadioOptionRacsAuthenticationText { set; }
        /// <summary>
        /// This is the placeholder text for the scope-identity look-up, and the next member is its
        /// column caption.
        /// </summary>
        string ComboBoxScopeIdentityNullText { set; }
        string ComboBoxScopeIdentityColumnNameCaption { set; }
        string LabelEmployee { set; }
        string LabelEmailNotifications { set; }
        /// <summary>
        /// The employee look-up has a placeholder and three grid column captions: first name, last
        /// name and group.
        /// </summary>
        string ComboBoxEmployeeNullText { set; }
        string ComboBoxEmployeeGridFirstNameCaption { set; }
        string ComboBoxEmployeeGridLastNameCaption { set; }
        string ComboBoxEmployeeGridGroupCaption { set; }
        string GroupSettingsText { set; }
    }
}
