using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorDetailsView : IDetailsView
    {
        new IEventLogEntryMonitorDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntry EventLogEntryMonitor);
        void FillGroups(IList<Group> groups);
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelLoggedOn { set; }
        string LabelEventType { set; }
        string LabelTerminal { set; }
        string LabelAdded { set; }
        string LabelDeleted { set; }
        string LabelPhoto { set; }
        string GroupGeneralText { set; }
    }
}
