using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryDetailsView : IDetailsView
    {
        new IEventLogEntryDetailsViewEvents EventsHandler { get; set; }
        void ClearAndDisableDetailsView();
        void FillControls(EventLogEntry eventLogEntry);
        void FillGroups(IList<Group> groups);
        void FillOperators(IList<Dratara.Domain.Security.Entities.Operator> operators);
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelLoggedOn { set; }
        string LabelEventType { set; }
        string LabelTerminal { set; }
        string LabelUpdatedDate { set; }
        string LabelUpdatedBy { set; }
        string LabelAdded { set; }
        string LabelDeleted { set; }
        string LabelPhoto { set; }
        string GroupGeneralText { set; }
    }
}
