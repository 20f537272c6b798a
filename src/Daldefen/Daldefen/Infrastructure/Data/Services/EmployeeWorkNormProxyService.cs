/*
 * Gives Dapper-based access to EmployeeWorkNorm entities in the table "employeeworknorm". The
 * DapperProxyService base supplies every operation from this table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeWorkNorm rows of the table "employeeworknorm".
    /// </summary>
    public class EmployeeWorkNormProxyService : DapperProxyService<EmployeeWorkNorm>, IEmployeeWorkNormProxyService
    {
        public EmployeeWorkNormProxyService(string connectionString)
            : base(connectionString, "employeeworknorm")
        {
        }
    }
}
