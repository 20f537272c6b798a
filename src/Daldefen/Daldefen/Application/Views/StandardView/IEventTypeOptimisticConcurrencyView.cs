/*
 * Concurrency conflict view for event types: FillControls receives three versions of one
 * EventType, and the view exposes a readable and settable caption for the code column.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventTypeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IEventTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(EventType orginal, EventType current, EventType stored);
        string GridColumnCodeCaption { get; set; }
    }
}
