/*
 * Defines the conflict view for an event log entry. FillControls takes the original, current and
 * stored versions, and the four captions name the compared columns.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IEventLogEntryOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntry orginal, EventLogEntry current, EventLogEntry stored);
        string GridColumnEmployeeCaption { get; set; }
        string GridColumnEventTypeCaption { get; set; }
        string GridColumnTerminalCaption { get; set; }
        string GridColumnLoggedOnCaption { get; set; }
    }
}
