// Stand-in for System.Data.OleDb.OleDbDataReader (see OleDbConnection.cs): a row's values by
// column name as Jet gives them: yes/no columns as bool, date columns as DateTime, NULL as DBNull.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            _reader = reader;
        }

        public object this[string name]
        {
            get
            {
                int i = _reader.GetOrdinal(name);
                object value = _reader.GetValue(i);
                if (value is DBNull)
                    return value;
                string type = (_reader.GetDataTypeName(i) ?? string.Empty).ToUpperInvariant();
                if (type.StartsWith("BOOL"))
                    return Convert.ToInt64(value) != 0;
                if (type.StartsWith("DATE") && value is string)
                    return DateTime.Parse((string)value, System.Globalization.CultureInfo.InvariantCulture);
                return value;
            }
        }

        public bool Read()
        {
            return _reader.Read();
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }
}
