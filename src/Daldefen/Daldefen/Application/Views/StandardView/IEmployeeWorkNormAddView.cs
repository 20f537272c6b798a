using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds an employee's work-time norm over a date range.
    /// </summary>
    public interface IEmployeeWorkNormAddView : IAddView
    {
        void SetDefaultValues(EmployeeWorkNorm employeeWorkNorm);
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        TimeValue TimeNorm { get; }
    }
}
