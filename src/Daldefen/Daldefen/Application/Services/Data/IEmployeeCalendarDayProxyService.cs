using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of the employees' own calendar days.
    /// </summary>
    public interface IEmployeeCalendarDayProxyService
    {
        /// <summary>The employee's days, by date, each with its day type.</summary>
        IList<EmployeeCalendarDay> GetByEmployeeId(int employeeId);

        int Add(EmployeeCalendarDay entity);

        void Update(EmployeeCalendarDay entity);

        void Delete(EmployeeCalendarDay entity, bool autoUnlink, bool ignoreConcurrency);
    }
}
