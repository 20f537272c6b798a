using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeWorkNorm records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeWorkNormProxyService
    {
        IList<EmployeeWorkNorm> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeWorkNorm GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeWorkNorm entity);

        void Update(EmployeeWorkNorm entity);

        void Delete(EmployeeWorkNorm entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
