/*
 * Defines a view that adds one event for many employees at once. The presenter sets defaults from
 * an EventLogEntry, fills employees with a preselected id array, and fills the event types and
 * terminals. It then reads back the type, terminal, time and SelectedEmployeeIds.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryAddSerialView : IAddView
    {
        new IEventLogEntryAddSerialViewEvents EventsHandler { get; set; }
        void SetDefaultValues(EventLogEntry eventLogEntry);
        /// <summary>
        /// selectedEmployeeIds marks the employees chosen when the list is filled; the final choice
        /// comes back as a List through SelectedEmployeeIds.
        /// </summary>
        void FillEmployees(IList<Employee> employees, int[] selectedEmployeeIds);
        void FillEventTypes(IList<EventType> eventTypes);
        void FillTerminals(IList<Domain.Entities.Terminal> terminals);
        int? EmployeeId { get; }
        int? EventTypeId { get; }
        int? TerminalId { get; }
        DateTime? LoggedOn { get; }
        List<int> SelectedEmployeeIds { get; }
        string LabelEmployees { set; }
        string LabelEventType { set; }
        string LabelTerminal { set; }
        string LabelDate { set; }
        string LabelTime { set; }
        string ComboBoxEmployeeNullText { set; }
        string ComboBoxEventTypeNullText { set; }
        string ComboBoxTerminalNullText { set; }
        string GroupGeneralText { set; }
    }
}
