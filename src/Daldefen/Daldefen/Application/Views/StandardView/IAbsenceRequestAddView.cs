using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds an absence request of an employee: absence type, dates and comment.
    /// </summary>
    public interface IAbsenceRequestAddView : IAddView
    {
        void SetDefaultValues(EmployeeAbsenceRequest request);
        void FillEmployees(IList<Employee> items);
        int? EmployeeID { get; }
        void FillAbsenceTypes(IList<AbsenceType> items);
        int? AbsenceTypeID { get; }
        DateTime DateFrom { get; }
        DateTime DateTo { get; }
        string Comment { get; }
    }
}
