using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of AbsenceType records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IAbsenceTypeProxyService
    {
        IList<AbsenceType> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        AbsenceType GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(AbsenceType entity);

        void Update(AbsenceType entity);

        void Delete(AbsenceType entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
