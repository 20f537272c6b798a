/*
 * Typed EntityCollection of EventLogEntry, created empty or from an existing list that is passed
 * straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EventLogEntryCollection : EntityCollection<EventLogEntry>
    {
        public EventLogEntryCollection()
        {
        }

        public EventLogEntryCollection(IList<EventLogEntry> items) : base(items)
        {
        }
    }
}
