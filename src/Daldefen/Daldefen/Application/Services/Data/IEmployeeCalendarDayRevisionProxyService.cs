using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of the revised definitions of employees' work days (an EmployeeCalendarDay
    /// with its corrected begin, end and comment).
    /// </summary>
    public interface IEmployeeCalendarDayRevisionProxyService
    {
        IList<EmployeeCalendarDay> GetAll();

        /// <summary>Saves a new record and returns its id.</summary>
        int Add(EmployeeCalendarDay entity);

        void Update(EmployeeCalendarDay entity);
    }
}
