/*
 * Keeps Windows-service observers and broadcasts one shared status list to every one of them, not
 * filtered by each observer's own names.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;

namespace Dratara.Application.Services.SystemMonitore
{
    public abstract class WindowsServiceStatusSubject
    {
        private readonly IList<IWindowsServiceStatusObserver> _observers = new List<IWindowsServiceStatusObserver>();

        /// <summary>
        /// Flattens all observers' names without duplicates into a new array on each read; e.g.
        /// {A,B} and {B} give {A,B}.
        /// </summary>
        protected IList<string> ObservedServiceNames => _observers
            .SelectMany(observer => observer.ObservableServiceNames)
            .Distinct()
            .ToArray();

        public void Notify(IList<WindowsServiceInfo> serviceStatuses)
        {
            foreach (var observer in _observers.ToList())
            {
                observer.Update(serviceStatuses);
            }
        }

        public void RegisterObserver(IWindowsServiceStatusObserver observer)
        {
            // There is no duplicate check, so an observer added twice gets each list twice.
            _observers.Add(observer);
        }

        public void UnregisterObserver(IWindowsServiceStatusObserver observer)
        {
            _observers.Remove(observer);
        }
    }
}
