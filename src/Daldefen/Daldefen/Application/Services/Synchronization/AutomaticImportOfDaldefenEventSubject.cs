/*
 * Keeps an observer list behind one lock and calls each observer's Update synchronously while
 * holding that lock. Registration and removal therefore wait until a delivery in progress has
 * finished.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public class AutomaticImportOfDaldefenEventSubject
    {
        readonly List<IAutomaticImportOfDaldefenEventsObserver> _observers = new List<IAutomaticImportOfDaldefenEventsObserver>();
        readonly object _locker = new object();

        public void Notify(int lastAutoImportOfDaldefenEvent, string lastSynchronizationMessage, DateTime lastSynchronizationTimestamp)
        {
            lock (_locker)
            {
                // The loop runs over a copy, so an observer that registers or unregisters from
                // inside Update on the same thread (the lock is reentrant) does not disturb it.
                foreach (IAutomaticImportOfDaldefenEventsObserver observer in _observers.ToArray())
                {
                    observer.Update(lastAutoImportOfDaldefenEvent, lastSynchronizationMessage, lastSynchronizationTimestamp);
                }
            }
        }

        public void RegisterObserver(IAutomaticImportOfDaldefenEventsObserver observer)
        {
            lock (_locker)
            {
                // There is no duplicate check, so an observer added twice gets every update twice.
                _observers.Add(observer);
            }
        }

        public void UnRegisterObserver(IAutomaticImportOfDaldefenEventsObserver observer)
        {
            lock (_locker)
            {
                // Pulse is sent only when an observer was actually removed. It wakes one thread
                // waiting on the lock object in Monitor.Wait, if there is one.
                if (_observers.Remove(observer))
                    Monitor.Pulse(_locker);
            }
        }
    }
}
