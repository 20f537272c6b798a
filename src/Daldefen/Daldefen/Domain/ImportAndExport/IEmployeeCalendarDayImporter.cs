/*
 * Supplies day corrections for individual employees as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface IEmployeeCalendarDayImporter
    {
        IList<EmployeeCalendarDayData> GetEmployeeCalendarDayData();
    }
}
