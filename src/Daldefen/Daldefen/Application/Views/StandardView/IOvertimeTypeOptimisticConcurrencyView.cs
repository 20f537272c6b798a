/*
 * Concurrency conflict view for overtime types: FillControls receives three versions of one
 * OvertimeType and FillEventTypes receives an event type list. The code, start event type, color
 * and working hours columns get settable captions.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTypeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IOvertimeTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(OvertimeType orginal, OvertimeType current, OvertimeType stored);
        void FillEventTypes(IList<EventType> eventTypes);
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
    }
}
