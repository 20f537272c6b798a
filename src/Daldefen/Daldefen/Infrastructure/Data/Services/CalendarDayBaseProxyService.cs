/*
 * Exposes rows of the calendarday table as CalendarDayBase entities through the DapperProxyService
 * base. It uses the same table as CalendarDayProxyService.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CalendarDayBase rows of the table "calendarday".
    /// </summary>
    public class CalendarDayBaseProxyService : DapperProxyService<CalendarDayBase>, ICalendarDayBaseProxyService
    {
        public CalendarDayBaseProxyService(string connectionString)
            : base(connectionString, "calendarday")
        {
        }
    }
}
