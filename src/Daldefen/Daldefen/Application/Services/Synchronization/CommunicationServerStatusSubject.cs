/*
 * Base class for the server-status notifier: it holds the observers and delivers each status to
 * all of them, one delivery at a time, because probes call Notify from several thread-pool tasks
 * at once. Registration and removal are not guarded by the semaphore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public abstract class CommunicationServerStatusSubject
    {
        private readonly List<ICommunicationServerStatusObserver>
            _observers = new List<ICommunicationServerStatusObserver>();

        /// <summary>
        /// It has one slot, so a second Notify waits asynchronously until the first has called
        /// every observer.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

        /// <summary>
        /// As async void, this method cannot be awaited by callers, and they get control back as
        /// soon as the wait has to block. Updates may therefore reach observers after the caller
        /// has moved on.
        /// </summary>
        public async void Notify(CommunicationServerStatus communicationServiceStatus)
        {
            try
            {
                await _semaphoreSlim.WaitAsync();

                // A copy is iterated, so observers can unregister during Update.
                foreach (ICommunicationServerStatusObserver observer in _observers.ToArray())
                {
                    observer.Update(communicationServiceStatus);
                }
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public bool HasAnyObserver()
        {
            return _observers.Any();
        }

        public void RegisterObserver(ICommunicationServerStatusObserver observer)
        {
            // Duplicates are ignored, so each observer gets one call per status.
            if (!_observers.Contains(observer)) _observers.Add(observer);
        }

        public void UnRegisterObserver(ICommunicationServerStatusObserver observer)
        {
            if (_observers.Contains(observer)) _observers.Remove(observer);
        }

    }
}
