using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CalendarDayType rows of the table "calendardaytype".
    /// </summary>
    public class CalendarDayTypeProxyService : DapperProxyService<CalendarDayType>, ICalendarDayTypeProxyService
    {
        public CalendarDayTypeProxyService(string connectionString)
            : base(connectionString, "calendardaytype")
        {
        }
    }
}
