using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of RemoteWorkType records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IRemoteWorkTypeProxyService
    {
        IList<RemoteWorkType> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        RemoteWorkType GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(RemoteWorkType entity);

        void Update(RemoteWorkType entity);

        void Delete(RemoteWorkType entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
