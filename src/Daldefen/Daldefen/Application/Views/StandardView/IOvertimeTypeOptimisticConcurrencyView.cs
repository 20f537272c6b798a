using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
