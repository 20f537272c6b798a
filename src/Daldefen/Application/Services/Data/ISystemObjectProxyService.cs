using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The data service of SystemObject records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ISystemObjectProxyService
    {
        IList<SystemObject> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        SystemObject GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(SystemObject entity);

        void Update(SystemObject entity);

        void Delete(SystemObject entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
