/*
 * Gives Dapper-based access to EmployeeCalendar entities in the table "employeecalendar". The
 * DapperProxyService base supplies every operation from this table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeCalendar rows of the table "employeecalendar".
    /// </summary>
    public class EmployeeCalendarProxyService : DapperProxyService<EmployeeCalendar>, IEmployeeCalendarProxyService
    {
        public EmployeeCalendarProxyService(string connectionString)
            : base(connectionString, "employeecalendar")
        {
        }
    }
}
