/*
 * Contract for the form that adds an employee absence: the presenter seeds its defaults and the
 * absence type list, then reads the entered values back.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds an employee's absence: its type, dates and description.
    /// </summary>
    public interface IEmployeeAbsenceAddView : IAddView
    {
        void SetDefaultValues(EmployeeAbsence employeeAbsence);
        void FillAbsenceTypes(IList<AbsenceType> items);
        /// <summary>
        /// Nullable, so readers must handle a missing value.
        /// </summary>
        int? AbsenceTypeID { get; }
        DateTime DateFrom { get; }
        DateTime DateTo { get; }
        string Description { get; }
    }
}
