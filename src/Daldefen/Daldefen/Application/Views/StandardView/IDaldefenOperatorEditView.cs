using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorEditView : IOperatorEditView, IDaldefenOperatorFields
    {
        new IOperatorEditViewEvents EventsHandler { get; set; }
        void ClearLueScopeIdentity();
        void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode);
        void FillControls(Dratara.Domain.Security.Entities.Operator systemOperator);
        void FillScopeTypes(IList<ListItem> scopes);
        void FillScopeIdentities(IList<Organization> organizations);
        void FillEmployees(IList<Employee> employees);
        void FillAdditionalParameters(Employee employee, bool emailNotifications);
        int? EmployeeId { get; }
        bool EmailNotifications { get; }
        void HideRowLevelSecurityIntegrationFields();
        string OperatorName { get; }
        string Login { get; }
        string DomainName { get; set; }
        bool DomainSsl { get; set; }
        string Password { get; }
        string PasswordConfirmation { get; }
        string Email { get; }
        string Phone { get; }
        string Description { get; }
        int Scope { get; }
        int? ScopeIdentity { get; }
        int AuthenticationMode { get; }
        void ShowRowLevelSecurityIntegrationFields();
        void OnTestCommand();
        void OnAuthenticationModeChanged();
        void OnScopeTypeChanged();
        void SetControlScopeEnabled(bool enabled);
        string LabelName { set; }
        string LabelLogin { set; }
        string LabelDomainName { set; }
        string LabelDomainSsl { set; }
        string LabelPassword { set; }
        string LabelConfirmPassword { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelScope { set; }
        string LabelScopeIdentity { set; }
        string GroupDetailsText { set; }
        string LabelDescription { set; }
        string RadioOptionDirectoryServiceAuthenticationText { set; }
        string RadioOptionRacsAuthenticationText { set; }
        string GroupLoginText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupScopeSettingsText { set; }
        string ComboBoxScopeIdentityNullText { set; }
        string ComboBoxScopeIdentityColumnNameCaption { set; }
        string LabelEmployee { set; }
        string LabelEmailNotifications { set; }
        string ComboBoxEmployeeNullText { set; }
        string ComboBoxEmployeeGridFirstNameCaption { set; }
        string ComboBoxEmployeeGridLastNameCaption { set; }
        string ComboBoxEmployeeGridGroupCaption { set; }
        string GroupSettingsText { set; }
    }
}
