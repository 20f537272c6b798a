using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CalendarDayType rows of the table "calendardaytype"; a deleted day type's breaks,
    /// overtimes and hours at work go with it.
    /// </summary>
    public class CalendarDayTypeProxyService : DapperProxyService<CalendarDayType>, ICalendarDayTypeProxyService
    {
        public CalendarDayTypeProxyService(string connectionString)
            : base(connectionString, "calendardaytype")
        {
        }

        public override void Delete(CalendarDayType entity, bool autoUnlink, bool ignoreConcurrency)
        {
            base.Delete(entity, autoUnlink, ignoreConcurrency);
            using (NpgsqlConnection connection = OpenConnection())
                foreach (string table in new[] { "calendardaytypebreak", "calendardaytypeovertime", "calendardaytypehoursatwork" })
                    connection.Execute("DELETE FROM \"" + table + "\" WHERE calendardaytypeid = @id", new { id = entity.ID });
        }
    }
}
