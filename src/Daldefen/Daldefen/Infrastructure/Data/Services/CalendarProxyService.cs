using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// Calendars; a calendar covers NumberOfYears years from its Year.
    /// </summary>
    public class CalendarProxyService : DapperProxyService<Calendar>, ICalendarProxyService
    {
        public CalendarProxyService(string connectionString)
            : base(connectionString, "calendar")
        {
        }

        public Calendar GetListItemById(int id)
        {
            return GetById(id);
        }

        public IList<Calendar> GetByYear(short year)
        {
            return Query("q.year <= @year AND @year < q.year + greatest(q.numberofyears, 1)", new { year }, "q.name");
        }
    }
}
