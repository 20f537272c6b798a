using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAddView : IAddView
    {
        new IEmployeeAddViewEvents EventsHandler { get; set; }
        bool IsDataValidated { get; set; }
        bool EmployeeWasCreated { get; set; }
        int LastAddedEmployeeId { get; set; }
        void SetDefaultValues(Employee employee);
        void FillGroups(System.Collections.Generic.IList<Group> groups);
        void FillCalendars(System.Collections.Generic.IList<Calendar> calendars);
        void FillOperators(System.Collections.Generic.IList<Dratara.Domain.Security.Entities.Operator> operators);
        void HideAuthenticationFactorView();
        int TabDetailsSelectedIndex { get; }
        IEmployeeCardListView EmployeeCardListView { get; }
        IView GetChildView(Type viewType);
        void SetGroup(int value);
        string DaldefenID { get; }
        string FirstName { get; }
        string LastName { get; }
        int? GroupID { get; }
        int? OperatorID { get; }
        DateTime? EmploymentDate { get; }
        DateTime? ReleaseDate { get; }
        DateTime? BirthdayDate { get; }
        string PersonalIdentityNumber { get; }
        string ExternalSystemID { get; }
        string Email { get; }
        byte[] Photo { get; }
        string Description { get; }
        string Phone { get; }
        string CityCode { get; }
        string City { get; }
        string Address { get; }
        bool AcceptationOfProcessingPersonalData { get; }
        string AccessToPersonalDataFor { get; }
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelCalendar { set; }
        string LabelOperator { set; }
        string LabelEmploymentDate { set; }
        string LabelReleaseDate { set; }
        string LabelBirthday { set; }
        string LabelExternalSystemID { set; }
        string GroupRemoteWorkOptionsText { set; }
        string LabelPersonalIdentityNumber { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelCityCode { set; }
        string LabelCity { set; }
        string LabelAddress { set; }
        string LabelAcceptationOfProcessingPersonalData { set; }
        string LabelAccessToPersonalDataFor { set; }
        string GroupAccessToPersonalDataText { set; }
        string GroupGeneralText { set; }
        string GroupContactInfoText { set; }
        string GroupEmployeeCalendarsText { set; }
        string GroupEmploymentHistoryText { set; }
        string GroupEmployeeWorkNormsText { set; }
        string GroupRemoteManagementText { set; }
        string GroupDescriptionText { set; }
        string GroupManagersText { set; }
        string GroupSubordinatesText { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxCalendarNullText { set; }
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
        string ComboBoxOperatorNullText { set; }
        string ComboBoxOperatorClearButtonText { set; }
        string GroupAuthenticationFactor { set; }
        void FillRemoteWorkTypes(System.Collections.Generic.IList<RemoteWorkType> remoteWorkTypes);
        void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement);
        bool RemoteWorkConsent { get; }
        int? RemoteWorkTypeID { get; }
        DateTime RemoteWorkStatementDateFrom { get; }
        string RemoteWorkAddress { get; }
        string RemoteWorkConsentText { set; }
        string RemoteWorkStatementDateFromText { set; }
        string RemoteWorkAddressText { set; }
        string RemoteWorkTypeText { set; }
    }
}
