/*
 * Receives each batch of new event log entries, which may be empty, from the event log notifier.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public interface IEventLogObserver
    {
        void Update(IList<EventLogEntry> newEntries);
    }
}
