using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeLeave records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeLeaveProxyService
    {
        IList<EmployeeLeave> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeLeave GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeLeave entity);

        void Update(EmployeeLeave entity);

        void Delete(EmployeeLeave entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
