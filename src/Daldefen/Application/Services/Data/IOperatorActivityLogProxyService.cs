using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The data service of OperatorActivityLog records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IOperatorActivityLogProxyService
    {
        IList<OperatorActivityLog> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        OperatorActivityLog GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(OperatorActivityLog entity);

        void Update(OperatorActivityLog entity);

        void Delete(OperatorActivityLog entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
