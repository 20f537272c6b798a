/*
 * Gives Dapper-based access to EmployeeOvertime entities in the table "employeeovertime".
 * CheckableEmployeeOvertimeProxyService reads the same table through another entity type.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeOvertime rows of the table "employeeovertime".
    /// </summary>
    public class EmployeeOvertimeProxyService : DapperProxyService<EmployeeOvertime>, IEmployeeOvertimeProxyService
    {
        public EmployeeOvertimeProxyService(string connectionString)
            : base(connectionString, "employeeovertime")
        {
        }
    }
}
