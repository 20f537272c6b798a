using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of the employees' hourly absences (EmployeeAbsenceHour records).
    /// </summary>
    public interface IEmployeeAbsenceHourProxyService
    {
        IList<EmployeeAbsenceHour> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeAbsenceHour GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeAbsenceHour entity);

        void Update(EmployeeAbsenceHour entity);

        void Delete(EmployeeAbsenceHour entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
