using System;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// What the event-log master-details view opens with: a time range, or a filter chosen by the
    /// user.
    /// </summary>
    public class EventLogEntryMasterDetailsViewParameters : MasterDetailsViewParameters
    {
        public EventLogEntryMasterDetailsViewParameters()
        {
        }

        public EventLogEntryMasterDetailsViewParameters(DateTime dateFrom, DateTime dateTo)
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
        }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public EventLogFilter Filter { get; set; }
    }
}
