/*
 * Defines the details panel for one event log entry, with field labels inherited from
 * IEventLogEntryFieldTexts. ClearAndDisableDetailsView empties and disables the panel, and groups
 * and operators are filled as lists.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryDetailsView : IDetailsView, IEventLogEntryFieldTexts
    {
        new IEventLogEntryDetailsViewEvents EventsHandler { get; set; }
        void ClearAndDisableDetailsView();
        void FillControls(EventLogEntry eventLogEntry);
        void FillGroups(IList<Group> groups);
        void FillOperators(IList<Dratara.Domain.Security.Entities.Operator> operators);
        string LabelUpdatedDate { set; }
        string LabelUpdatedBy { set; }
    }
}
