/*
 * Supplies the assignments of cards to employees as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEmployeeTranspondersImporter
    {
        IList<EmployeeTransponderData> GetEmployeeTranspondersData();
    }
}
