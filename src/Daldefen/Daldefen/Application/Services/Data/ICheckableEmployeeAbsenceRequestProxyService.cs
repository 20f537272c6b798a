using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CheckableEmployeeAbsenceRequest records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICheckableEmployeeAbsenceRequestProxyService
    {
        IList<CheckableEmployeeAbsenceRequest> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CheckableEmployeeAbsenceRequest GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CheckableEmployeeAbsenceRequest entity);

        void Update(CheckableEmployeeAbsenceRequest entity);

        void Delete(CheckableEmployeeAbsenceRequest entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
