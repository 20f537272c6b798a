using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of DayBase records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IDayBaseProxyService
    {
        IList<DayBase> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        DayBase GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(DayBase entity);

        void Update(DayBase entity);

        void Delete(DayBase entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
