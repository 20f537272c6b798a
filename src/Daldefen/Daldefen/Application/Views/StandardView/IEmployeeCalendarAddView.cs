using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds a calendar to an employee for a year.
    /// </summary>
    public interface IEmployeeCalendarAddView : IAddView
    {
        void SetDefaultValues(EmployeeCalendar employeeCalendar);
        short Year { get; }
        void FillCalendars(IList<Calendar> items);
        int? CalendarID { get; }
    }
}
