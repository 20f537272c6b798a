/*
 * Holds event log observers in a plain list without locking and calls each one synchronously on
 * the caller's thread. Notify iterates a copy, so observers may unregister during Update.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public abstract class EventLogChangesSubject
    {
        private readonly List<IEventLogObserver> _observers = new List<IEventLogObserver>();

        public void Notify(IList<EventLogEntry> newEntries)
        {
            foreach (var observer in _observers.ToArray())
            {
                observer.Update(newEntries);
            }
        }

        public void RegistryObserver(IEventLogObserver observer)
        {
            // Duplicates are ignored, so each observer gets one call per batch.
            if (!_observers.Contains(observer)) _observers.Add(observer);
        }

        public void UnRegisterObserver(IEventLogObserver observer)
        {
            // Removing an observer that is not registered does nothing.
            _observers.Remove(observer);
        }

        public bool HasAnyObserver()
        {
            return _observers.Any();
        }
    }
}
