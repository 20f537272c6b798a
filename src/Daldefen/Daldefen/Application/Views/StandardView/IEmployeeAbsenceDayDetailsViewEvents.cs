/*
 * Lists every user action the absence-day details screen can report back to its presenter, each a
 * callback with no arguments. Because none carries data, the handler must get what it needs
 * elsewhere, such as from the view's selection properties. The commands include show and hide
 * pairs for calendar and absence days, add, update and delete for event log entries and absences,
 * and accept, reject, transform and restore actions.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeAbsenceDayDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
        void OnChangeDateRangeCommand();
        void OnShowEmployeeCalendarDaysCommand();
        void OnShowEmployeeAbsenceDaysCommand();
        void OnHideEmployeeCalendarDaysCommand();
        void OnHideEmployeeAbsenceDaysCommand();
        void OnAddEventLogEntryCommand();
        void OnUpdateEventLogEntryCommand();
        void OnDeleteEventLogEntryCommand();
        void OnAcceptCommand();
        void OnRejectCommand();
        void OnTransformCommand();
        void OnRestoreCommand();
        void OnAddEmployeeAbsenceCommand();
        void OnEditEmployeeAbsenceCommand();
        void OnDeleteEmployeeAbsenceCommand();
        void OnSelectedEventLogEntryChangedCommand();
        void OnEventLogListSelectedCommand();
        void OnAttendancesListSelectedCommand();
        void OnReportButtonClickCommand();
        void OnReviseCurrentDefinitionCommand();
        void OnMakeSnapshotCommand();
        void OnShowSelectedDayCommand();
        void OnNavigatorCalendatDataClikCommand();
        void OnShowHideEventsUnderDefinitionClikCommand();
        void OnSaveSelectedDate();
        void OnEventLogEntryListViewFocusedRowChanged();
    }
}
