/*
 * Supplies all employee records from a source as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEmployeeImporter
    {
        IList<EmployeeData> GetEmployeeData();
    }
}
