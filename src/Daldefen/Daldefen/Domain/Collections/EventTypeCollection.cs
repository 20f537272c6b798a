/*
 * Typed EntityCollection of EventType with an empty constructor and one that passes an existing
 * list to the base class.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class EventTypeCollection : EntityCollection<EventType>
    {
        public EventTypeCollection()
        {
        }

        public EventTypeCollection(IList<EventType> items) : base(items)
        {
        }
    }
}
