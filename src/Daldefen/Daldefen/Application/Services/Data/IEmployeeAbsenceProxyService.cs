using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeAbsence records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeAbsenceProxyService
    {
        IList<EmployeeAbsence> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeAbsence GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeAbsence entity);

        void Update(EmployeeAbsence entity);

        void Delete(EmployeeAbsence entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
