using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticListView : IListView
    {
        new IReportAutomaticListViewEvents EventsHandler { get; set; }
        IReportAutomaticListViewEvents EventHandler { get; set; }
        void FillControls(ReportAutomatic[] reports);
        string GridColumnTypeCaption { get; set; }
        string GridColumnDataTransferTypeCaption { get; set; }
        string GridColumnExecutionDateTypeCaption { get; set; }
        string GridColumnExecutionTimeCaption { get; set; }
        string GridColumnTimeRangeTypeCaption { get; set; }
    }
}
