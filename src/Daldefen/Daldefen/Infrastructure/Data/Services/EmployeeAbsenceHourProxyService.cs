/*
 * Gives Dapper-based access to EmployeeAbsenceHour entities in the table "employeeabsencehour".
 * Every read and write comes from the DapperProxyService base, which is given only this table
 * name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeAbsenceHour rows of the table "employeeabsencehour".
    /// </summary>
    public class EmployeeAbsenceHourProxyService : DapperProxyService<EmployeeAbsenceHour>, IEmployeeAbsenceHourProxyService
    {
        public EmployeeAbsenceHourProxyService(string connectionString)
            : base(connectionString, "employeeabsencehour")
        {
        }
    }
}
