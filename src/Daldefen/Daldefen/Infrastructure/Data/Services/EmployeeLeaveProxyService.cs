/*
 * Gives Dapper-based access to EmployeeLeave entities in the table "employeeleave". The
 * DapperProxyService base supplies every operation from the table name passed here.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeLeave rows of the table "employeeleave".
    /// </summary>
    public class EmployeeLeaveProxyService : DapperProxyService<EmployeeLeave>, IEmployeeLeaveProxyService
    {
        public EmployeeLeaveProxyService(string connectionString)
            : base(connectionString, "employeeleave")
        {
        }
    }
}
