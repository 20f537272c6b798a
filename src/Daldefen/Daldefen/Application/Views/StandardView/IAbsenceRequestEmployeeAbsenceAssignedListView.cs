/*
 * Lists the employee absences assigned to an absence request through FillControls. Its texts come
 * from its localizable elements, and accept and reject requests go out through its typed events.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestEmployeeAbsenceAssignedListView : IAssignedListView, IAbsenceRequestEmployeeAbsenceAssignedListViewLocalizableElements
    {
        new IAbsenceRequestEmployeeAbsenceAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(IList<EmployeeAbsence> employeeAbsences);
    }
}
