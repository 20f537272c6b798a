using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeAbsenceRequest records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeAbsenceRequestProxyService
    {
        IList<EmployeeAbsenceRequest> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeAbsenceRequest GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeAbsenceRequest entity);

        void Update(EmployeeAbsenceRequest entity);

        void Delete(EmployeeAbsenceRequest entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
