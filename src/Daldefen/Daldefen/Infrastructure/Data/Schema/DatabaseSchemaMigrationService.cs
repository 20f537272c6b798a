/*
 * Brings a PostgreSQL database up to the program's schema. It compares the SQL scripts embedded in
 * the assembly with the names recorded in the schemamigration table and runs the missing ones in
 * name order. Each script runs in its own transaction together with the insert that records it.
 * GetPendingScripts can be called alone to decide whether an update is needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Dapper;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Schema
{
    /// <summary>
    /// Applies the SQL scripts embedded in the program (Schema/*.sql, in the order of their names)
    /// that the database's table "schemamigration" does not list yet, and lists each one applied.
    /// </summary>
    public class DatabaseSchemaMigrationService : IDatabaseSchemaMigrationService
    {
        /// <summary>
        /// IF NOT EXISTS lets this run on every apply, whether or not earlier runs created the
        /// table.
        /// </summary>
        private const string CreateMigrationTableSql =
            "CREATE TABLE IF NOT EXISTS \"schemamigration\" (name text PRIMARY KEY, appliedon timestamp NOT NULL)";

        /// <summary>
        /// Resource names are the namespace plus a dot plus the file name, so stripping this prefix
        /// leaves the script name that is stored. Names are ordered ordinally, so "10.sql" sorts
        /// before "2.sql" unless numbers are zero-padded.
        /// </summary>
        private static readonly string ResourcePrefix = typeof(DatabaseSchemaMigrationService).Namespace + ".";

        private readonly string _connectionString;

        public DatabaseSchemaMigrationService(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// The names of the scripts the program ships.
        /// </summary>
        public static IList<string> Scripts =>
            typeof(DatabaseSchemaMigrationService).Assembly.GetManifestResourceNames()
                .Where(name => name.StartsWith(ResourcePrefix, StringComparison.Ordinal) && name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                .Select(name => name.Substring(ResourcePrefix.Length))
                .OrderBy(name => name, StringComparer.Ordinal)
                .ToList();

        public IList<string> GetPendingScripts()
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(_connectionString))
            {
                connection.Open();
                // to_regclass yields null for a missing table, so a fresh database reads as having
                // nothing applied and every script is pending.
                bool hasTable = connection.ExecuteScalar<bool>("SELECT to_regclass('schemamigration') IS NOT NULL");
                HashSet<string> applied = hasTable
                    ? new HashSet<string>(connection.Query<string>("SELECT name FROM \"schemamigration\""))
                    : new HashSet<string>();
                return Scripts.Where(name => !applied.Contains(name)).ToList();
            }
        }

        public void ApplyPendingScripts(Action<string, int> progress)
        {
            // The pending list is computed on its own connection, before the table is created on
            // the second one.
            IList<string> pending = GetPendingScripts();
            using (NpgsqlConnection connection = new NpgsqlConnection(_connectionString))
            {
                connection.Open();
                connection.Execute(CreateMigrationTableSql);
                for (int i = 0; i < pending.Count; i++)
                {
                    // The percentage uses integer division over the pending count. With four
                    // scripts it reports 0, 25, 50 and 75 before each one; with none, the loop is
                    // skipped and only the final 100 is sent.
                    progress?.Invoke(pending[i], i * 100 / pending.Count);
                    // A failing script rolls back with its record and the exception leaves the
                    // loop. Earlier scripts stay committed, so a later run resumes at the failed
                    // one.
                    using (NpgsqlTransaction transaction = connection.BeginTransaction())
                    {
                        connection.Execute(ReadScript(pending[i]), transaction: transaction);
                        connection.Execute("INSERT INTO \"schemamigration\" (name, appliedon) VALUES (@name, @appliedOn)",
                            new { name = pending[i], appliedOn = DateTime.Now }, transaction);
                        transaction.Commit();
                    }
                }
            }

            // A null name marks completion.
            progress?.Invoke(null, 100);
        }

        private static string ReadScript(string name)
        {
            Assembly assembly = typeof(DatabaseSchemaMigrationService).Assembly;
            // The resource name is rebuilt by putting the prefix back in front of the stored
            // script name.
            using (Stream stream = assembly.GetManifestResourceStream(ResourcePrefix + name))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
