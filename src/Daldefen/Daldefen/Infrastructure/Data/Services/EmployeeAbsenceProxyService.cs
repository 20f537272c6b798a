/*
 * Gives Dapper-based access to EmployeeAbsence entities in the table "employeeabsence".
 * EmployeeAbsenceRequestProxyService also writes to this table directly when a request is
 * accepted.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeAbsence rows of the table "employeeabsence".
    /// </summary>
    public class EmployeeAbsenceProxyService : DapperProxyService<EmployeeAbsence>, IEmployeeAbsenceProxyService
    {
        public EmployeeAbsenceProxyService(string connectionString)
            : base(connectionString, "employeeabsence")
        {
        }
    }
}
