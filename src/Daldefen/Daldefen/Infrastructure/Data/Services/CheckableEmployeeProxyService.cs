/*
 * Gives Dapper-based access to CheckableEmployee entities in the table "employee", the same table
 * EmployeeProxyService reads. The base class supplies every operation from the table name passed
 * here.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CheckableEmployee rows of the table "employee".
    /// </summary>
    public class CheckableEmployeeProxyService : DapperProxyService<CheckableEmployee>, ICheckableEmployeeProxyService
    {
        public CheckableEmployeeProxyService(string connectionString)
            : base(connectionString, "employee")
        {
        }
    }
}
