using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The EmployeeAbsenceRequest rows of the table "employeeabsencerequest".
    /// </summary>
    public class EmployeeAbsenceRequestProxyService : DapperProxyService<EmployeeAbsenceRequest>, IEmployeeAbsenceRequestProxyService
    {
        public EmployeeAbsenceRequestProxyService(string connectionString)
            : base(connectionString, "employeeabsencerequest")
        {
        }
    }
}
