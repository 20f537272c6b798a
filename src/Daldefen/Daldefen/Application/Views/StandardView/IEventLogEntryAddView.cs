/*
 * Lets a caller seed the form from an EventLogEntry and fill the employee, event type and terminal
 * lists. The chosen ids and time come back as nullable values, so an empty choice can come back as
 * null.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds an event log entry: employee, event type, terminal and time.
    /// </summary>
    public interface IEventLogEntryAddView : IAddView
    {
        void SetDefaultValues(EventLogEntry eventLogEntry);
        void FillEmployees(IList<Employee> items);
        int? EmployeeID { get; }
        void FillEventTypes(IList<EventType> items);
        int? EventTypeID { get; }
        void FillTerminals(IList<Dratara.Daldefen.Domain.Entities.Terminal> items);
        int? TerminalID { get; }
        DateTime? LoggedOn { get; }
    }
}
