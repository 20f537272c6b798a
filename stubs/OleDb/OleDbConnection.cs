// Stand-in for System.Data.OleDb.OleDbConnection with the Microsoft Jet OLE DB provider, which
// Mono lacks (its OleDb throws "OleDb is not implemented." and then kills the program from the
// finalizer). Compiled into the program, it takes the place of the framework's class (warning
// CS0436). Open hands the Access file on to Debian's mdbtools (mdb-schema, mdb-tables,
// mdb-export), loads its tables into an in-memory SQLite database, and the commands run there.
// The tables are made from the schema in Access's own types (SQLite takes them as declared
// types), so the reader knows the yes/no and date/time columns.
// The Jet database password is not needed: mdbtools reads the file without it.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State => Database == null ? ConnectionState.Closed : ConnectionState.Open;

        internal SqliteConnection Database { get; private set; }

        private string FilePath => Regex.Match(ConnectionString ?? string.Empty, "Data Source=\"?([^\";]*)\"?;", RegexOptions.IgnoreCase).Groups[1].Value;

        /// <summary>
        /// Reads the whole Access file: its schema and each table's rows. A missing file or one
        /// that is no Access file fails here with the tools' message.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(FilePath))
                throw new FileNotFoundException("Nie znaleziono pliku bazy danych.", FilePath);
            var database = new SqliteConnection("Data Source=:memory:");
            database.Open();
            try
            {
                // Access's type "Memo/Hyperlink" is no SQLite type name: declared as text.
                Execute(database, Run("mdb-schema", "--no-relations --no-indexes --no-default-values --no-comments \"" + FilePath + "\" access").Replace("Memo/Hyperlink", "Memo Text"));
                foreach (string table in Run("mdb-tables", "-1 \"" + FilePath + "\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    Execute(database, Run("mdb-export", "-I sqlite -b hex -D \"%Y-%m-%d %H:%M:%S\" \"" + FilePath + "\" \"" + table + "\""));
            }
            catch
            {
                database.Dispose();
                throw;
            }
            Database = database;
        }

        public void Close()
        {
            Database?.Dispose();
            Database = null;
        }

        public void Dispose()
        {
            Close();
        }

        private static void Execute(SqliteConnection database, string sql)
        {
            if (string.IsNullOrWhiteSpace(sql))
                return;
            using (var command = new SqliteCommand(sql, database))
                command.ExecuteNonQuery();
        }

        private static string Run(string tool, string arguments)
        {
            var start = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidDataException(string.Format("{0}: {1}", tool, error.Result.Trim()));
                return output;
            }
        }
    }
}
