using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeCard records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeCardProxyService
    {
        IList<EmployeeCard> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeCard GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeCard entity);

        void Update(EmployeeCard entity);

        void Delete(EmployeeCard entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
