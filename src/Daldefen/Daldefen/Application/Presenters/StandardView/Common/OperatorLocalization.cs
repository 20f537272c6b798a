/*
 * Holds the fixed texts of the operator screens and copies them onto views. One LocalizeFields
 * overload serves views that expose IDaldefenOperatorFieldTexts and the other serves the serial
 * add dialog. Both draw on the same text properties, so a shared label reads the same everywhere.
 * Each text property is expression-bodied and returns its literal on every read, so there is no
 * state to set up or keep in step.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts of the operators screen: headers, tabs and the details' labels and groups.
    /// </summary>
    public static class OperatorLocalization
    {
        /// <summary>
        /// Gives the labels, group captions and look-up texts that the operator's add and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(IDaldefenOperatorFieldTexts view)
        {
            // The assignments are independent of one another, so their order does not matter, and
            // any property left out keeps whatever text the view already had.
            view.LabelName = NameText;
            view.LabelLogin = LoginText;
            view.LabelDomainName = DomainNameText;
            view.LabelDomainSsl = DomainSslText;
            view.LabelPassword = PasswordText;
            view.LabelConfirmPassword = ConfirmPasswordText;
            view.LabelScope = ScopeText;
            view.LabelScopeIdentity = ScopeIdentityText;
            view.LabelEmail = EmailText;
            view.LabelPhone = PhoneText;
            view.GroupDetailsText = GroupDetailsText;
            view.GroupLoginText = GroupLoginText;
            view.GroupAuthenticationSettingsText = GroupAuthenticationSettingsText;
            view.GroupScopeSettingsText = GroupScopeSettingsText;
            // Both authentication options take their captions from the two shared texts, so the
            // field views and the serial dialog label them alike.
            view.RadioOptionDirectoryServiceAuthenticationText = ActiveDirectoryAuthenticationText;
            view.RadioOptionRacsAuthenticationText = RacsAuthenticationText;
            // NoneText is the empty choice of both look-ups, and the scope look-up's column header
            // reuses NameText rather than a text of its own.
            view.ComboBoxScopeIdentityNullText = NoneText;
            view.ComboBoxScopeIdentityColumnNameCaption = NameText;
            view.LabelEmployee = EmployeeText;
            view.LabelEmailNotifications = EmailNotificationsText;
            view.ComboBoxEmployeeNullText = NoneText;
            // The employee grid's column headers come from EmployeeListViewLocalization, so they
            // match the employee list's own columns.
            view.ComboBoxEmployeeGridFirstNameCaption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            view.ComboBoxEmployeeGridLastNameCaption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            view.ComboBoxEmployeeGridGroupCaption = EmployeeListViewLocalization.GridColumnGroupCaption;
            view.GroupSettingsText = GroupSettingsText;
        }

        /// <summary>
        /// Gives the labels, group captions and options of the operators' serial add dialog their texts.
        /// </summary>
        public static void LocalizeFields(IOperatorAddSerialView view)
        {
            // Both previews, of the name and of the login built from a pattern, share PreviewText.
            view.LabelNameByPattern = NameByPatternText;
            view.LabelNamePreview = PreviewText;
            view.LabelLoginByPattern = LoginByPatternText;
            view.LabelLoginPreview = PreviewText;
            view.LabelDomainName = DomainNameText;
            view.LabelDomainSsl = DomainSslText;
            view.LabelPassword = PasswordText;
            view.LabelConfirmPassword = ConfirmPasswordText;
            view.LabelEmailNotifications = EmailNotificationsText;
            view.CheckboxRandomPassword = RandomPasswordText;
            view.CheckboxSendPasswordByEmail = SendPasswordByEmailText;
            view.GroupLoginText = GroupLoginText;
            view.GroupAuthenticationSettingsText = GroupAuthenticationSettingsText;
            view.GroupSettingsText = GroupSettingsText;
            view.RadioOptionActiveDirectoryAuthenticationText = ActiveDirectoryAuthenticationText;
            // The option named RadioOptionDaldefenAuthenticationText on this view gets
            // RacsAuthenticationText, the same caption that RadioOptionRacsAuthenticationText gets
            // on the field views.
            view.RadioOptionDaldefenAuthenticationText = RacsAuthenticationText;
        }

        /// <summary>
        /// The header and tab texts and ChangePasswordText are not set by either LocalizeFields
        /// overload, so whatever uses them reads these properties directly.
        /// </summary>
        public static string ListGroupHeaderText => "Lista operatorów";

        public static string DetailsGroupHeaderText => "Szczegóły operatora";

        public static string TabDetailsText => "Szczegóły";

        public static string TabRolesText => "Role";

        public static string ChangePasswordText => "Zmień hasło";

        public static string NameText => "Nazwa";

        public static string LoginText => "Login";

        public static string DomainNameText => "Domena";

        public static string DomainSslText => "SSL";

        /// <summary>
        /// BlockedText, DescriptionText, SearchText and GroupPasswordText likewise stay outside
        /// both overloads.
        /// </summary>
        public static string BlockedText => "Zablokowany";

        public static string EmailText => "E-mail";

        public static string PhoneText => "Telefon";

        public static string ScopeText => "Zakres";

        public static string ScopeIdentityText => "Obiekt zakresu";

        public static string DescriptionText => "Opis";

        public static string GroupDetailsText => "Dane";

        public static string GroupLoginText => "Logowanie";

        public static string GroupAuthenticationSettingsText => "Uwierzytelnianie";

        public static string GroupScopeSettingsText => "Zakres uprawnień";

        public static string ActiveDirectoryAuthenticationText => "Uwierzytelnianie Active Directory";

        public static string RacsAuthenticationText => "Uwierzytelnianie RACS";

        public static string EmployeeText => "Pracownik";

        public static string EmailNotificationsText => "Powiadomienia e-mail";

        public static string GroupSettingsText => "Ustawienia";

        public static string PasswordText => "Hasło";

        public static string ConfirmPasswordText => "Powtórz hasło";

        /// <summary>
        /// GroupPasswordText returns the same text as PasswordText but is a property of its own, so
        /// a group caption and a field label can change without touching each other.
        /// </summary>
        public static string GroupPasswordText => "Hasło";

        public static string SearchText => "Szukaj";

        public static string NameByPatternText => "Nazwa wg wzoru";

        public static string LoginByPatternText => "Login wg wzoru";

        public static string PreviewText => "Podgląd";

        public static string RandomPasswordText => "Losowe hasło";

        public static string SendPasswordByEmailText => "Wyślij hasło e-mailem";

        /// <summary>
        /// Wrapped in parentheses, this is the caption both look-ups show when nothing is selected.
        /// </summary>
        public static string NoneText => "(brak)";
    }
}
