/*
 * Adds and removes operator link rows in a link table named by the caller, such as "operatorgroup"
 * with the column "groupid".
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The rows that link an operator to its roles ("operatorrole") or groups ("operatorgroup").
    /// </summary>
    internal static class OperatorLinks
    {
        public static void Add(string connectionString, string table, string column, int operatorId, IEnumerable<int> ids)
        {
            // Dapper runs the INSERT once per element of the sequence and opens the closed
            // connection itself. An empty list inserts nothing, and ON CONFLICT skips pairs that
            // already exist.
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
                connection.Execute("INSERT INTO \"" + table + "\" (operatorid, " + column + ") VALUES (@operatorId, @id) ON CONFLICT DO NOTHING",
                    ids.Select(id => new { operatorId, id }));
        }

        public static void Remove(string connectionString, string table, string column, int operatorId, IEnumerable<int> ids)
        {
            // All the IDs are sent as one array parameter and matched with = ANY, so a single
            // DELETE removes every listed link. IDs that are not linked are ignored.
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
                connection.Execute("DELETE FROM \"" + table + "\" WHERE operatorid = @operatorId AND " + column + " = ANY(@ids)",
                    new { operatorId, ids = ids.ToArray() });
        }
    }
}
