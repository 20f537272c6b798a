using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of LongRunningTaskLog records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ILongRunningTaskLogProxyService
    {
        IList<LongRunningTaskLog> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        LongRunningTaskLog GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(LongRunningTaskLog entity);

        void Update(LongRunningTaskLog entity);

        void Delete(LongRunningTaskLog entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
