using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventTypeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IEventTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(EventType orginal, EventType current, EventType stored);
        string GridColumnCodeCaption { get; set; }
    }
}
