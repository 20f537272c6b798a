using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits an employee's work-time norm over a date range.
    /// </summary>
    public interface IEmployeeWorkNormEditView : IEditView
    {
        void FillControls(EmployeeWorkNorm employeeWorkNorm);
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        TimeValue TimeNorm { get; }
    }
}
