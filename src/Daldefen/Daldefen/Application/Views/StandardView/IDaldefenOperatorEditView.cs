using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorEditView : IOperatorEditView, IDaldefenOperatorFields
    {
        new IOperatorEditViewEvents EventsHandler { get; set; }
        void FillControls(Dratara.Domain.Security.Entities.Operator systemOperator);
        void FillAdditionalParameters(Employee employee, bool emailNotifications);
        void HideRowLevelSecurityIntegrationFields();
        void ShowRowLevelSecurityIntegrationFields();
        void OnTestCommand();
        void OnAuthenticationModeChanged();
        void OnScopeTypeChanged();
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
