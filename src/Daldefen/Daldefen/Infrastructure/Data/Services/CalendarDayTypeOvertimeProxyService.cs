/*
 * Exposes rows of the calendardaytypeovertime table as CalendarDayTypeOvertime entities through
 * the DapperProxyService base, which gets only the connection string and table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CalendarDayTypeOvertime rows of the table "calendardaytypeovertime".
    /// </summary>
    public class CalendarDayTypeOvertimeProxyService : DapperProxyService<CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeProxyService
    {
        public CalendarDayTypeOvertimeProxyService(string connectionString)
            : base(connectionString, "calendardaytypeovertime")
        {
        }
    }
}
