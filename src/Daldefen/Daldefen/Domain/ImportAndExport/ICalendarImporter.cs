/*
 * Supplies all calendars from a source, each with its days.
 */
using System.Collections.Generic;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public interface ICalendarImporter
    {
        IList<CalendarData> GetCalendarData();
    }
}
