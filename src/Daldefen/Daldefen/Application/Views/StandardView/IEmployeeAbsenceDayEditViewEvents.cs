/*
 * Adds assign and unassign commands for absence days to the edit view events, neither taking
 * arguments.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayEditViewEvents : IEditViewEvents
    {
        void OnAssignEmployeeAbsenceDayCommand();
        void OnUnassignEmployeeAbsenceDayCommand();
    }
}
