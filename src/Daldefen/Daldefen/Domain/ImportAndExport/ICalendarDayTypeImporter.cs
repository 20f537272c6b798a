/*
 * Supplies all day type definitions from a source as one list.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface ICalendarDayTypeImporter
    {
        IList<CalendarDayTypeData> GetCalendarDayTypes();
    }
}
