using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    /// <summary>
    /// The data service of the employees' remote-work statements (one for each employee).
    /// </summary>
    public interface IEmployeeRemoteWorkStatementProxyService
    {
        /// <summary>The employee's statement with its remote-work type; null when he has none.</summary>
        EmployeeRemoteWorkStatement GetByEmployeeId(int employeeId);

        /// <summary>Stores the statement as the employee's, in place of the one he had.</summary>
        void Save(EmployeeRemoteWorkStatement statement);
    }
}
