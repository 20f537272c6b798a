using System;
using Npgsql;

namespace Daldefen.Tests
{
    /// <summary>
    /// A fresh, empty database for one test fixture, on the server that DALDEFEN_TEST_DB names
    /// (default: the daldefen role on 127.0.0.1, as .ci/run creates it).
    /// </summary>
    internal static class TestDatabase
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("DALDEFEN_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Username=daldefen;Password=daldefen";

        /// <summary>Drops the database if it is left from an earlier run, creates it anew and returns its connection string.</summary>
        public static string Create(string database)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(Server) { Database = "postgres" };
            using (NpgsqlConnection connection = new NpgsqlConnection(builder.ConnectionString))
            {
                connection.Open();
                NpgsqlConnection.ClearAllPools();
                new NpgsqlCommand("DROP DATABASE IF EXISTS " + database + " WITH (FORCE)", connection).ExecuteNonQuery();
                new NpgsqlCommand("CREATE DATABASE " + database, connection).ExecuteNonQuery();
            }
            builder.Database = database;
            return builder.ConnectionString;
        }
    }
}
