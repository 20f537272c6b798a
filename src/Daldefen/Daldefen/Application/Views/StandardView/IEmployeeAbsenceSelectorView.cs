/*
 * Assign-style view that the presenter fills with a list of employee absences to choose from.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Picks employee absences.
    /// </summary>
    public interface IEmployeeAbsenceSelectorView : IAssignView
    {
        void FillControls(IList<EmployeeAbsence> employeeAbsences);
    }
}
