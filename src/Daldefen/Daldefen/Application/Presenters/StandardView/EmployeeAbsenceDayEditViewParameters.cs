using System;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the absence days dialog for an employee on a range of days, with a day marked.
    /// </summary>
    public class EmployeeAbsenceDayEditViewParameters
    {
        public int EmployeeID { get; set; }

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public DateTime? SelectedDay { get; set; }
    }
}
