using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeOvertime records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeOvertimeProxyService
    {
        IList<EmployeeOvertime> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeOvertime GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeOvertime entity);

        void Update(EmployeeOvertime entity);

        void Delete(EmployeeOvertime entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
