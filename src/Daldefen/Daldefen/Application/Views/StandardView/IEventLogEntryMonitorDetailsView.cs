/*
 * Defines the details panel for a monitor entry. It shares field labels with the other event log
 * details view but has no clear action or operator list.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorDetailsView : IDetailsView, IEventLogEntryFieldTexts
    {
        new IEventLogEntryMonitorDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntry EventLogEntryMonitor);
        void FillGroups(IList<Group> groups);
    }
}
