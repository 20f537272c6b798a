using System;
using System.Collections;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// An individual report: an employee's work history over a date range, day by day. Refresh works the rows out, Report prints them (list events).
    /// </summary>
    public interface IReportCenterIndividualReportView : IView, IDateRangeReportView
    {
        int? EmployeeID { get; }
        void FillEmployees(IList<Employee> employees);
    }
}
