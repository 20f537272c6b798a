/*
 * Contract for a control that shows one work history's days and event log entries. The owner fills
 * it with FillControls, optionally naming a day for the focused row, and then subscribes to its
 * events. The events cover adding, editing, accepting, rejecting and deleting entries,
 * transforming and restoring overtime, and report, snapshot and display commands. While handling
 * them the owner can read SelectedId and ProposedDateTime.
 */
using System;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;

namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails
{
    public interface IWorkHistoryDaysDetailsControl : IWorkHistoryDaysDetailsControlLocalizableElements
    {
        /// <summary>
        /// System.EventHandler and EventHandler name the same type here, because System is
        /// imported.
        /// </summary>
        event System.EventHandler OnAddEventLogEntry;
        event System.EventHandler OnUpdateEventLogEntry;
        event System.EventHandler OnAcceptEventLogEntry;
        event System.EventHandler OnRejectEventLogEntry;
        event System.EventHandler OnDeleteEventLogEntry;
        event EventHandler OnSelectedEventLogEntryChanged;
        event EventHandler OnTransformOvertime;
        event EventHandler OnRestoreOvertime;
        event EventHandler OnReportCommand;
        event EventHandler OnReviseCurrentDefinitionCommand;
        event EventHandler OnMakeSnapshotCommand;
        event EventHandler OnShowSelectedDayCommand;
        event EventHandler OnShowHideEventsUnderDefinition;
        void FillControls(TaWorkHistoryWrapper workHistory, DateTime? focusRowDay);
        /// <summary>
        /// Moves the row selection to the given date without refilling the data.
        /// </summary>
        void SetRowsToSelectedDate(DateTime date);
        int SelectedId { get; }
        DateTime ProposedDateTime { get; }
    }
}
