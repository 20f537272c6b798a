/*
 * Defines the leave edit view. Unlike the add view, FillControls takes the EmployeeLeave being
 * edited. The absence type id, day and hour counts and converter settings are read back afterward.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveEditView : IEditView, IEmployeeLeaveFieldTexts
    {
        new IEmployeeLeaveEditViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeLeave employeeLeave);
        void FillAbsenceTypes(IList<AbsenceType> absenceTypes);
        int? AbsenceTypeId { get; }
        int DayCount { get; }
        int HourCount { get; }
        int ConverterNumberOfHoursPerDay { get; }
        bool UseConverter { get; }
    }
}
