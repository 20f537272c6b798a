/*
 * Contract for the form that creates a new employee. The presenter seeds defaults and fills the
 * group, calendar, operator and remote work type lists, then reads every field back through
 * getters. Flags for validation and for whether an employee was created, along with the last added
 * id, are readable and writable, so presenter and view share that state across a save. Child views
 * for cards and other tabs are reached through EmployeeCardListView and GetChildView.
 */
using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAddView : IAddView, IEmployeeFieldTexts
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
        /// <summary>
        /// Takes a Type and returns IView, so callers must cast the result to the child interface
        /// they asked for.
        /// </summary>
        IView GetChildView(Type viewType);
        void SetGroup(int value);
        string DaldefenID { get; }
        string FirstName { get; }
        string LastName { get; }
        /// <summary>
        /// Nullable ids and dates follow, so a value may be absent and readers must check it before
        /// use.
        /// </summary>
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
        string GroupGeneralText { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxCalendarNullText { set; }
        string ComboBoxOperatorNullText { set; }
        string ComboBoxOperatorClearButtonText { set; }
        void FillRemoteWorkTypes(System.Collections.Generic.IList<RemoteWorkType> remoteWorkTypes);
        void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement);
        bool RemoteWorkConsent { get; }
        int? RemoteWorkTypeID { get; }
        DateTime RemoteWorkStatementDateFrom { get; }
        string RemoteWorkAddress { get; }
    }
}
