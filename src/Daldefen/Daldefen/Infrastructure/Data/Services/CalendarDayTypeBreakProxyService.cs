/*
 * Exposes rows of the calendardaytypebreak table as CalendarDayTypeBreak entities through the
 * DapperProxyService base, which gets only the connection string and table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CalendarDayTypeBreak rows of the table "calendardaytypebreak".
    /// </summary>
    public class CalendarDayTypeBreakProxyService : DapperProxyService<CalendarDayTypeBreak>, ICalendarDayTypeBreakProxyService
    {
        public CalendarDayTypeBreakProxyService(string connectionString)
            : base(connectionString, "calendardaytypebreak")
        {
        }
    }
}
