/*
 * Show and hide commands for the employee's calendar days, raised by the absence-request calendar
 * details view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestCalendarDetailsViewEvents : IDetailsViewEvents
    {
        void OnShowEmployeeCalendarDaysCommand();
        void OnHideEmployeeCalendarDaysCommand();
    }
}
