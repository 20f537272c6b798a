using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.DirectoryServices;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorAddView : IOperatorAddView, IDaldefenOperatorFields
    {
        new IOperatorAddViewEvents EventsHandler { get; set; }
        void FillControls();
        void FillName(string defaultName);
        void FillScopeTypes(IList<ListItem> scopes);
        void FillScopeIdentities(IList<Organization> organizations);
        void FillEmployees(IList<Employee> employees);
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
        void ClearLueScopeIdentity();
        void CustomizeViewToCurrentAuthenticationMode(AuthenticationMode authenticationMode);
        int AuthenticationMode { get; }
        void FillActiveDirectoryUser(DirectoryServiceUser directoryServiceUser);
        void SetRacsAuthenticationMode();
        void ShowRowLevelSecurityIntegrationFields();
        void SetControlScopeEnabled(bool enable);
        string LabelName { set; }
        string LabelLogin { set; }
        string LabelDomainName { set; }
        string LabelDomainSsl { set; }
        string LabelPassword { set; }
        string LabelConfirmPassword { set; }
        string LabelScope { set; }
        string LabelScopeIdentity { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string ItemDescriptionText { set; }
        string GroupDetailsText { set; }
        string GroupLoginText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupScopeSettingsText { set; }
        string GroupPasswordText { set; }
        string ButtonSearchText { set; }
        string RadioOptionDirectoryServiceAuthenticationText { set; }
        string RadioOptionRacsAuthenticationText { set; }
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
