/*
 * Keeps a list of connection-state observers and passes each state change to all of them, ignoring
 * duplicate registrations.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Application.Services.SystemMonitore
{
    public class ContextStateSubject
    {
        private readonly List<IContextStateObserver> _observers = new List<IContextStateObserver>();

        public void Notify(bool active)
        {
            // Iterates a copy so an observer can register or unregister during Update.
            foreach (var observer in _observers.ToArray())
            {
                observer.Update(active);
            }
        }

        public void RegistryObserver(IContextStateObserver observer)
        {
            if (!_observers.Contains(observer))
            {
                _observers.Add(observer);
            }
        }

        public void UnRegisterObserver(IContextStateObserver observer)
        {
            // Removing an observer that was never registered does nothing.
            _observers.Remove(observer);
        }

        public bool HasAnyObserver()
        {
            return _observers.Any();
        }
    }
}
