/*
 * Gives Dapper-based access to CheckableEmployeeOvertime entities in the table "employeeovertime",
 * the same table EmployeeOvertimeProxyService reads. All reading and writing comes from the
 * DapperProxyService base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CheckableEmployeeOvertime rows of the table "employeeovertime".
    /// </summary>
    public class CheckableEmployeeOvertimeProxyService : DapperProxyService<CheckableEmployeeOvertime>, ICheckableEmployeeOvertimeProxyService
    {
        public CheckableEmployeeOvertimeProxyService(string connectionString)
            : base(connectionString, "employeeovertime")
        {
        }
    }
}
