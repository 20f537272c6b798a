using Dratara.Application.Views.StandardView.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.DirectoryServices;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorAddView : IOperatorAddView, IDaldefenOperatorFields
    {
        new IOperatorAddViewEvents EventsHandler { get; set; }
        void FillControls();
        void FillName(string defaultName);
        void HideRowLevelSecurityIntegrationFields();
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
