/*
 * Declares the callbacks a work schedule list view raises to its handler. They cover reports,
 * generating and refreshing results, day and absence corrections, and switching views.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IWorkScheduleListViewEvents : IViewEvents
    {
        void OnGenerateReport();
        void OnGenerateResults();
        void OnRefreshResults();
        void OnCorrectEmployeeCalendarDayCommand();
        void OnCorrectEmployeeAbsenceCommand();
        void OnChangeView();
    }
}
