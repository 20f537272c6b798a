/*
 * Runs the pg_dump tool found on the PATH against the database named in an Npgsql connection
 * string. It writes the script to the given file and throws with pg_dump's own error text when it
 * fails.
 */
using System;
using System.Diagnostics;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data
{
    /// <summary>
    /// A dump of the database (PostgreSQL's pg_dump, a plain SQL script) written to a file.
    /// </summary>
    public static class DatabaseDump
    {
        public static void Write(string connectionString, string fileName)
        {
            var connection = new NpgsqlConnectionStringBuilder(connectionString);
            var startInfo = new ProcessStartInfo("pg_dump")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            // Host, user name, file and database are quoted so that values containing spaces stay
            // single arguments; the port is numeric.
            startInfo.Arguments = string.Format("--host \"{0}\" --port {1} --username \"{2}\" --file \"{3}\" \"{4}\"",
                connection.Host, connection.Port, connection.Username, fileName, connection.Database);
            // pg_dump takes no password argument, so the password is passed through PGPASSWORD in
            // the child's environment only. A missing password becomes empty.
            startInfo.EnvironmentVariables["PGPASSWORD"] = connection.Password ?? string.Empty;

            using (Process process = Process.Start(startInfo))
            {
                // Standard error is read to the end before waiting, so pg_dump cannot block on a
                // full redirected pipe. A non-zero exit code turns that text into the exception
                // message.
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(errors.Trim());
            }
        }
    }
}
