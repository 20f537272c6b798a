/*
 * Exposes rows of the employeeabsencerequest table as CheckableEmployeeAbsenceRequest entities
 * through the DapperProxyService base. That base is given only the connection string and the table
 * name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CheckableEmployeeAbsenceRequest rows of the table "employeeabsencerequest".
    /// </summary>
    public class CheckableEmployeeAbsenceRequestProxyService : DapperProxyService<CheckableEmployeeAbsenceRequest>, ICheckableEmployeeAbsenceRequestProxyService
    {
        public CheckableEmployeeAbsenceRequestProxyService(string connectionString)
            : base(connectionString, "employeeabsencerequest")
        {
        }
    }
}
