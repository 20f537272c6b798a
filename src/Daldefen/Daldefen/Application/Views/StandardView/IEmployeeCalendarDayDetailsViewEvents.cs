/*
 * Commands the calendar day screen raises, none taking arguments: show and hide pairs for original
 * and employee days, assign and unassign of a day, and two holiday inserts named by country.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCalendarDayDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
        void OnShowEmployeeCalendarDaysCommand();
        void OnShowOriginalCalendarDaysCommand();
        void OnHideOriginalCalendarDaysCommand();
        void OnHideEmployeeCalendarDaysCommand();
        void OnUnassignEmployeeCalendarDayCommand();
        void OnAssignEmployeeCalendarDayCommand();
        void OnInsertPolishHolidaysCommand();
        void OnInsertEnglishHolidaysCommand();
    }
}
