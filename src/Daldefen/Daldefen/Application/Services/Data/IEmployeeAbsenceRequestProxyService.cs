using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeAbsenceRequest records.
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

        /// <summary>
        /// Accepts a pending request: the employee gets the absence it asks for. False when the
        /// request no longer waits.
        /// </summary>
        bool Accept(int id, string operatorName);

        /// <summary>Rejects a pending request (the refusal, when and by whom, is recorded).</summary>
        bool Reject(int id, string operatorName);
    }
}
