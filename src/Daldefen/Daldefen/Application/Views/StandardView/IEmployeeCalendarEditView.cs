/*
 * Contract for editing an employee calendar entry: the presenter fills employees with a list of
 * preselected ids, calendars and years, then reads back the chosen employee ids, year and calendar
 * id.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCalendarEditView : IEditView
    {
        new IEmployeeCalendarEditViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeCalendar employeeCalendar);
        void FillEmployees(IList<Employee> employees, List<int> selectedEmployeeIds);
        void FillCalendars(IList<Calendar> calendars);
        void FillYears(IList<int> years);
        int[] EmployeeIds { get; }
        /// <summary>
        /// Year is read back as a short, while FillYears takes ints.
        /// </summary>
        short Year { get; }
        int CalendarId { get; }
        string LabelEmployee { set; }
        string LabelYear { set; }
        string LabelCalendar { set; }
        string ComboBoxEmployeeNullText { set; }
        string ComboBoxCalendarNullText { set; }
    }
}
