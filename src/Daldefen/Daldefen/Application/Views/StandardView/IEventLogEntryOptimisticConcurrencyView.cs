using System.Collections.Generic;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
