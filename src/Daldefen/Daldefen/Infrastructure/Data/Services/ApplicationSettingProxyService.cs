/*
 * Reads and writes named application settings. An unknown name reads as null, and writing inserts
 * the row when none exists yet.
 */
using System.Linq;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The application settings by name; an unknown name gives null.
    /// </summary>
    public class ApplicationSettingProxyService : DapperProxyService<ApplicationSetting>, IApplicationSettingProxyService
    {
        public ApplicationSettingProxyService(string connectionString)
            : base(connectionString, "applicationsetting")
        {
        }

        public ApplicationSetting GetByName(string name)
        {
            // Filters on the name column of the base query's alias q; FirstOrDefault gives null
            // when no row matches.
            return Query("q.name = @name", new { name }).FirstOrDefault();
        }

        public void SetValue(string name, string value)
        {
            using (Npgsql.NpgsqlConnection connection = OpenConnection())
            {
                // The update runs first, and a zero affected-row count means the name is new, so
                // it is inserted. Both statements use one connection without a transaction.
                if (Dapper.SqlMapper.Execute(connection, "UPDATE \"applicationsetting\" SET value = @value WHERE name = @name", new { name, value }) == 0)
                    Dapper.SqlMapper.Execute(connection, "INSERT INTO \"applicationsetting\" (name, value) VALUES (@name, @value)", new { name, value });
            }
        }
    }
}
