/*
 * Exposes rows of the calendardaytypehoursatwork table as CalendarDayTypeHoursAtWork entities
 * through the DapperProxyService base, which gets only the connection string and table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CalendarDayTypeHoursAtWork rows of the table "calendardaytypehoursatwork".
    /// </summary>
    public class CalendarDayTypeHoursAtWorkProxyService : DapperProxyService<CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkProxyService
    {
        public CalendarDayTypeHoursAtWorkProxyService(string connectionString)
            : base(connectionString, "calendardaytypehoursatwork")
        {
        }
    }
}
