/*
 * Defines the add dialog for an automatic report. It combines the standard add view with the
 * shared members of IReportAutomaticEntryView and adds a few values of its own.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticAddView : IAddView, IReportAutomaticEntryView
    {
        new IReportAutomaticAddViewEvents EventsHandler { get; set; }
        short ReportType { get; }
        /// <summary>
        /// This value is read back as a byte, and the edit view has no counterpart to it.
        /// </summary>
        byte EmploeeOrGroupEmail { get; }
        string ShowDesignerBarButtonText { set; }
        string LabelGenerateNowBtn { set; }
    }
}
