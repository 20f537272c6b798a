/*
 * Uses the EmployeeCalendarDay entity for rows of the table "employeecalendardayrevision", so a
 * revision has the same shape as a calendar day. The base class does all the work from the table
 * name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The revised day definitions of the table "employeecalendardayrevision".
    /// </summary>
    public class EmployeeCalendarDayRevisionProxyService : DapperProxyService<EmployeeCalendarDay>, IEmployeeCalendarDayRevisionProxyService
    {
        public EmployeeCalendarDayRevisionProxyService(string connectionString)
            : base(connectionString, "employeecalendardayrevision")
        {
        }
    }
}
