// Stand-in for System.Data.OleDb.OleDbCommand (see OleDbConnection.cs): the Access SQL runs on the
// SQLite copy of the file that the connection holds; parameters are passed by name.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string commandText)
            : this(commandText, null)
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Create().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Create())
                return command.ExecuteNonQuery();
        }

        public void Dispose()
        {
        }

        private SqliteCommand Create()
        {
            if (Connection?.Database == null)
                throw new InvalidOperationException("Połączenie z bazą danych nie jest otwarte.");
            var command = new SqliteCommand(CommandText, Connection.Database);
            // Parameters are bound by their names here. The real OleDbCommand binds them by
            // position and ignores the names.
            foreach (OleDbParameter parameter in Parameters)
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            return command;
        }
    }
}
