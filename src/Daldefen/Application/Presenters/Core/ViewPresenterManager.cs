/*
 * Registry and factory for presenters. A creator is registered per presenter interface type, and
 * CreatePresenterInstance invokes it with the shared services and a key. The new presenter is
 * stored under (type, key) and its state machine is started. GetPresenterInstance looks presenters
 * up by the same pair, RemovePresenterInstance drops them when their view closes, and Dispose
 * disposes whatever is still stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Creates presenters with the creators registered for their interfaces, starts their state
    /// machines and keeps them by interface and key until their views close.
    /// </summary>
    public class ViewPresenterManager : IViewPresenterManager, IDisposable
    {
        private readonly IServiceProvider _services;
        /// <summary>
        /// Creators are stored untyped and called through DynamicInvoke, so their argument types
        /// are checked only at call time.
        /// </summary>
        private readonly Dictionary<Type, Delegate> _creators = new Dictionary<Type, Delegate>();
        /// <summary>
        /// A null key is stored as the empty string, so keys null and "" share one slot.
        /// </summary>
        private readonly Dictionary<(Type, string), object> _instances = new Dictionary<(Type, string), object>();

        public ViewPresenterManager(IServiceProvider services)
        {
            _services = services;
        }

        public void AddPresenterCreator<T>(PresenterCreatorCallback<T> creatorCallback) where T : class
        {
            // Registering again for the same type replaces the earlier creator; a null creator
            // throws.
            _creators[typeof(T)] = creatorCallback ?? throw new ArgumentNullException(nameof(creatorCallback));
        }

        public T CreatePresenterInstance<T>() where T : class
        {
            return CreatePresenterInstance<T>(null);
        }

        public T CreatePresenterInstance<T>(string key) where T : class
        {
            return (T)CreatePresenterInstance(typeof(T), key);
        }

        /// <summary>
        /// A copy, so registering creators while iterating it is allowed.
        /// </summary>
        public IEnumerable<Type> PresenterTypes => _creators.Keys.ToList();

        public object CreatePresenterInstance(Type presenterType, string key)
        {
            Delegate creator;
            // Asking for an unregistered type throws InvalidOperationException and stores nothing.
            if (!_creators.TryGetValue(presenterType, out creator))
                throw new InvalidOperationException(string.Format("No presenter creator is registered for {0}.", presenterType.FullName));

            // An exception thrown inside the creator arrives wrapped in a
            // TargetInvocationException.
            object presenter = creator.DynamicInvoke(_services, key);
            // A second presenter created for the same type and key replaces the first in the table
            // without disposing it.
            _instances[(presenterType, key ?? string.Empty)] = presenter;

            (presenter as IViewPresenterFSM)?.StartStateMachine();
            return presenter;
        }

        /// <summary>
        /// Disposes the presenters still kept and forgets them.
        /// </summary>
        public void Dispose()
        {
            // Distinct disposes a presenter once even if it is stored under several keys, and the
            // list copy lets the dictionary change while presenters are being disposed.
            foreach (IDisposable presenter in _instances.Values.OfType<IDisposable>().Distinct().ToList())
                presenter.Dispose();
            _instances.Clear();
        }

        public T GetPresenterInstance<T>() where T : class
        {
            return GetPresenterInstance<T>(null);
        }

        public T GetPresenterInstance<T>(string key) where T : class
        {
            object presenter;
            // Missing entries give null rather than an exception.
            return _instances.TryGetValue((typeof(T), key ?? string.Empty), out presenter) ? (T)presenter : null;
        }

        public void RemovePresenterInstance(object presenter)
        {
            // Matches by reference and removes every key that holds this presenter. The list copy
            // is needed because the dictionary cannot be modified while it is being enumerated.
            foreach (var entry in _instances.Where(i => ReferenceEquals(i.Value, presenter)).ToList())
                _instances.Remove(entry.Key);
        }
    }
}
