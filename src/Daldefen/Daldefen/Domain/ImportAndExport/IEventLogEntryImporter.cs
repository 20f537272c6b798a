/*
 * Supplies the logged events from a source as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEventLogEntryImporter
    {
        IList<EventLogEntryData> GetEventLog();
    }
}
