/*
 * Supplies employee-to-calendar assignments from a source as a list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEmployeeCalendarImporter
    {
        IList<EmployeeCalendarData> GetEmployeeCalendarData();
    }
}
