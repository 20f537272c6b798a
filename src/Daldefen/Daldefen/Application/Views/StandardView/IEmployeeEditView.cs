/*
 * Contract for the form that edits an existing employee. The presenter fills it with the employee,
 * remote work data and the group, calendar and operator lists, then reads every field back through
 * getters. WorkMode is both set and read. ShowConfirmationDialog returns a ConfirmationResult, and
 * the four Confirmation properties hold the dialog's button texts. Child tab views are reached by
 * type through GetChildView.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Group = Dratara.Daldefen.Domain.Entities.Group;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeEditView : IEditView, IEmployeeFieldTexts
    {
        new IEmployeeEditViewEvents EventsHandler { get; set; }
        void FillRemoteWorkTypes(IList<RemoteWorkType> remoteWorkTypes);
        void FillRemoteWorkStatement(EmployeeRemoteWorkStatement employeeRemoteWorkStatement);
        void FillControls(Employee employee);
        void FillGroups(IList<Group> groups);
        void FillCalendars(IList<Calendar> calendars);
        void FillOperators(IList<Dratara.Domain.Security.Entities.Operator> operators);
        void FillWorkMode( DaldefenMasterWorkModeTypes workMode);
        string DaldefenID { get; }
        string FirstName { get; }
        string LastName { get; }
        int? GroupID { get; }
        /// <summary>
        /// Unlike the add view, this one exposes CalendarID; all ids and dates here are nullable.
        /// </summary>
        int? CalendarID { get; }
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
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        /// <summary>
        /// Returns the user's choice as a ConfirmationResult; the four ConfirmationButton texts
        /// have getters, so they can be read back.
        /// </summary>
        ConfirmationResult ShowConfirmationDialog( string title, string message);
        int TabDetailsSelectedIndex { get; }
        IView GetChildView(Type viewType);
        void HideAuthenticationFactorView();
        string GroupGeneralText { set; }
        string ComboBoxGroupNullText { set; }
        string ComboBoxCalendarNullText { set; }
        string ComboBoxOperatorNullText { set; }
        string ComboBoxOperatorClearButtonText { set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
        bool RemoteWorkConsent { get; }
        int? RemoteWorkTypeID { get; }
        DateTime RemoteWorkStatementDateFrom { get; }
        string RemoteWorkAddress { get; }
    }
}
