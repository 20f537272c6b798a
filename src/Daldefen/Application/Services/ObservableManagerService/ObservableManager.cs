/*
 * Keeps observers keyed by a system object code. When an object of that code has an event, every
 * observer registered for the code is told, with the key and the event type. Registration, removal
 * and the copy taken for notification all share one lock.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Application.Services.ObservableManagerService
{
    public class ObservableManager : IObservableManagerService
    {
        private readonly List<KeyValuePair<short, IObjectObserver>> _observers = new List<KeyValuePair<short, IObjectObserver>>();
        private readonly object _locker = new object();

        public void RegisterObserver(short systemObjectCode, IObjectObserver observer)
        {
            lock (_locker)
            {
                // The same observer is stored once per code; registering it under another code
                // adds a second entry.
                if (!_observers.Any(o => o.Key == systemObjectCode && ReferenceEquals(o.Value, observer)))
                    _observers.Add(new KeyValuePair<short, IObjectObserver>(systemObjectCode, observer));
            }
        }

        public void UnregisterObserver(IObjectObserver observer)
        {
            // Removes the observer under every code it was registered for.
            lock (_locker)
                _observers.RemoveAll(o => ReferenceEquals(o.Value, observer));
        }

        /// <summary>
        /// Observers are called outside the lock, so they may register or unregister.
        /// </summary>
        public void Notify(short systemObjectCode, int key, ObservableEventType observableEventType)
        {
            IObjectObserver[] observers;
            lock (_locker)
                observers = _observers.Where(o => o.Key == systemObjectCode).Select(o => o.Value).ToArray();

            foreach (IObjectObserver observer in observers)
                observer.Update(key, observableEventType);
        }
    }
}
