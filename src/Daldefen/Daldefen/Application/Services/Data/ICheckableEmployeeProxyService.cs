using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CheckableEmployee records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICheckableEmployeeProxyService
    {
        IList<CheckableEmployee> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CheckableEmployee GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CheckableEmployee entity);

        void Update(CheckableEmployee entity);

        void Delete(CheckableEmployee entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
