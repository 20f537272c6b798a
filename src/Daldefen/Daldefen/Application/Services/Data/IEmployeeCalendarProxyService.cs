using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of EmployeeCalendar records (its PostgreSQL implementation comes later).
    /// </summary>
    public interface IEmployeeCalendarProxyService
    {
        IList<EmployeeCalendar> GetAll();

        /// <summary>Returns null when the record no longer exists.</summary>
        EmployeeCalendar GetById(int id);

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeCalendar entity);

        void Update(EmployeeCalendar entity);

        void Delete(EmployeeCalendar entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
