using System;
using System.Collections.Generic;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Creates presenters from registered creators and keeps the created ones by interface and key.
    /// </summary>
    public interface IViewPresenterManager
    {
        void AddPresenterCreator<T>(PresenterCreatorCallback<T> creatorCallback) where T : class;

        T CreatePresenterInstance<T>() where T : class;

        T CreatePresenterInstance<T>(string key) where T : class;

        /// <summary>
        /// Returns the live presenter created for this key, or null.
        /// </summary>
        T GetPresenterInstance<T>() where T : class;

        T GetPresenterInstance<T>(string key) where T : class;

        void RemovePresenterInstance(object presenter);

        /// <summary>
        /// The presenter interfaces that have a creator.
        /// </summary>
        IEnumerable<Type> PresenterTypes { get; }

        object CreatePresenterInstance(Type presenterType, string key);
    }
}
