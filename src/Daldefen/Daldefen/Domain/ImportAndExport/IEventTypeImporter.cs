/*
 * Supplies all event type definitions from a source as a list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEventTypeImporter
    {
        IList<EventTypeData> GetEventTypes();
    }
}
