namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts of the operators screen: headers, tabs and the details' labels and groups.
    /// </summary>
    public static class OperatorLocalization
    {
        public static string ListGroupHeaderText => "Lista operatorów";

        public static string DetailsGroupHeaderText => "Szczegóły operatora";

        public static string TabDetailsText => "Szczegóły";

        public static string TabRolesText => "Role";

        public static string ChangePasswordText => "Zmień hasło";

        public static string NameText => "Nazwa";

        public static string LoginText => "Login";

        public static string DomainNameText => "Domena";

        public static string DomainSslText => "SSL";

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

        public static string GroupPasswordText => "Hasło";

        public static string SearchText => "Szukaj";

        public static string NoneText => "(brak)";
    }
}
