using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeDetailsView : IDetailsView
    {
        new IEmployeeDetailsViewEvents EventsHandler { get; set; }
        void SetControlsAsDisabled();
        void SetDeleteButtonAsUnvisible();
        IView GetChildView(Type viewType);
        void HideAuthenticationFactorView();
        int TabDetailsSelectedIndex { get; }
        void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement);
        void FillRemoteWorkTypes(IList<RemoteWorkType> remoteWorkTypes);
        void FillControls(Employee employee);
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelCalendar { set; }
        string LabelOperator { set; }
        string LabelBirthday { set; }
        string LabelEmploymentDate { set; }
        string LabelReleaseDate { set; }
        string LabelPersonalIdentityNumber { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelCityCode { set; }
        string LabelCity { set; }
        string LabelAddress { set; }
        string LabelAcceptationOfProcessingPersonalData { set; }
        string LabelAccessToPersonalDataFor { set; }
        string GroupAccessToPersonalDataText { set; }
        string GroupRemoteWorkOptionsText { set; }
        string RemoteWorkConsentText { set; }
        string RemoteWorkStatementDateFromText { set; }
        string RemoteWorkTypeText { set; }
        string GroupAuthenticationFactor { set; }
        string GroupGeneralText { set; }
        string GroupContactInfoText { set; }
        string GroupEmploymentHistoryText { set; }
        string GroupEmployeeWorkNormsText { set; }
        string GroupRemoteManagementText { set; }
        string GroupDescriptionText { set; }
        string GroupEmployeeCalendarsText { set; }
        string GroupManagersText { set; }
        string GroupSubordinatesText { set; }
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
        string RemoteWorkAddressText { set; }
        string LabelExternalSystemID { set; }
    }
}
