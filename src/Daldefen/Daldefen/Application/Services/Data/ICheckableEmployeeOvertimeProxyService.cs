using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of CheckableEmployeeOvertime records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface ICheckableEmployeeOvertimeProxyService
    {
        IList<CheckableEmployeeOvertime> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        CheckableEmployeeOvertime GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(CheckableEmployeeOvertime entity);

        void Update(CheckableEmployeeOvertime entity);

        void Delete(CheckableEmployeeOvertime entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
