/*
 * Gives Dapper-based access to EmployeeCard entities in the table "employeecard". The
 * DapperProxyService base supplies every operation from the table name passed here.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeCard rows of the table "employeecard".
    /// </summary>
    public class EmployeeCardProxyService : DapperProxyService<EmployeeCard>, IEmployeeCardProxyService
    {
        public EmployeeCardProxyService(string connectionString)
            : base(connectionString, "employeecard")
        {
        }
    }
}
