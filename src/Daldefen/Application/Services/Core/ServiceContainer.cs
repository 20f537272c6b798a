/*
 * Holds one service instance per type under a single lock, so adds, removals and lookups from
 * several threads never interleave.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Services.Core.ServerProxy;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// The application's services, one instance per service type.
    /// </summary>
    public class ServiceContainer : IServiceProvider, IServerProxy
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
        private readonly object _locker = new object();

        public void AddService<T>(T service)
        {
            // Keyed by the compile-time T, so a service added as its interface must be fetched by
            // that same interface. Adding again for the same T replaces the earlier instance.
            lock (_locker)
                _services[typeof(T)] = service;
        }

        public void RemoveService<T>()
        {
            lock (_locker)
                _services.Remove(typeof(T));
        }

        public bool ContainsService<T>()
        {
            lock (_locker)
                return _services.ContainsKey(typeof(T));
        }

        public T GetService<T>()
        {
            lock (_locker)
            {
                object service;
                // An absent service yields default(T), which is null for reference types.
                return _services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
            }
        }
    }
}
