/*
 * Holds licensing-status observers behind a lock and sends each status to all of them; an observer
 * registered twice receives each status twice.
 */
using System.Collections.Generic;
using NLog;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Services.SystemMonitore
{
    public class LicensingServiceAvailabilitySubject
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly List<ILicensingServiceAvailabilityObserver> _observers = new List<ILicensingServiceAvailabilityObserver>();
        private readonly object _locker = new object();

        public void Notify(LicensingServiceStatus status)
        {
            // Observers run while the lock is held; Monitor is reentrant, so an Update can
            // register or unregister on the same thread, and the array copy keeps the loop valid.
            lock (_locker)
            {
                foreach (var observer in _observers.ToArray())
                {
                    observer.Update(status);
                }
            }
        }

        public void RegisterObserver(ILicensingServiceAvailabilityObserver observer)
        {
            lock (_locker)
            {
                _observers.Add(observer);
            }
        }

        public void UnRegisterObserver(ILicensingServiceAvailabilityObserver observer)
        {
            lock (_locker)
            {
                var removed = _observers.Remove(observer);
                
                // Wakes one thread waiting on _locker with Monitor.Wait, if any, but only when
                // something was removed.
                if (removed) 
                    System.Threading.Monitor.Pulse(_locker);
            }
        }
    }
}
