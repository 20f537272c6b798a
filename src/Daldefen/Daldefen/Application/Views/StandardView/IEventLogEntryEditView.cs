/*
 * Mirrors the add view but takes the entry to edit through FillControls instead of
 * SetDefaultValues. The chosen employee, event type, terminal and time are read back as nullable
 * values.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits an event log entry: employee, event type, terminal and time.
    /// </summary>
    public interface IEventLogEntryEditView : IEditView
    {
        void FillControls(EventLogEntry eventLogEntry);
        void FillEmployees(IList<Employee> items);
        int? EmployeeID { get; }
        void FillEventTypes(IList<EventType> items);
        int? EventTypeID { get; }
        void FillTerminals(IList<Dratara.Daldefen.Domain.Entities.Terminal> items);
        int? TerminalID { get; }
        DateTime? LoggedOn { get; }
    }
}
