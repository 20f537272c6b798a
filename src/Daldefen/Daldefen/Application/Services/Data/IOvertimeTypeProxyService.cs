using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of OvertimeType records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IOvertimeTypeProxyService
    {
        IList<OvertimeType> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        OvertimeType GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(OvertimeType entity);

        void Update(OvertimeType entity);

        void Delete(OvertimeType entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
