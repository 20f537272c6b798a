/*
 * Defines the edit dialog for an existing automatic report on top of the shared entry members. It
 * adds a typed handler, the selected ReportType and a caption for the generate-now button.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticEditView : IEditView, IReportAutomaticEntryView
    {
        new IReportAutomaticEditViewEvents EventsHandler { get; set; }
        short ReportType { get; }
        string LabelGenerateNowBtn { set; }
    }
}
