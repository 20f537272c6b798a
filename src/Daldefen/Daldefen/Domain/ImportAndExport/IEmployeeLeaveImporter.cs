/*
 * Supplies leave day counts per employee, leave type and year.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEmployeeLeaveImporter
    {
        IList<EmployeeLeavesData> GetEmployeeLeavesData();
    }
}
