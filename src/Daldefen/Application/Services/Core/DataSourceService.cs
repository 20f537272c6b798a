/*
 * Keeps an in-memory list of data sources loaded from the file at construction. Save writes the
 * whole list back after every add, update or remove. Each entry is parsed by CreateDataSource, and
 * only the connection strings are written, so names and descriptions are derived again on every
 * load. The current data source is a separate reference, and only RemoveDataSource clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// Keeps the data sources in a text file, one connection string a line. A data source is
    /// named after its database and described by its host.
    /// </summary>
    public class DataSourceService : IDataSourceService
    {
        private readonly string _fileName;
        private readonly List<DataSource> _dataSources;

        public DataSourceService(string fileName)
        {
            _fileName = fileName;
            // Blank and whitespace-only lines are skipped. A line that is not a valid connection
            // string makes the builder throw, so the constructor fails. A missing file gives an
            // empty list.
            _dataSources = File.Exists(fileName)
                ? File.ReadAllLines(fileName).Where(line => line.Trim().Length > 0).Select(CreateDataSource).ToList()
                : new List<DataSource>();
        }

        public DataSource CurrentDataSource { get; private set; }

        public IList GetDataSources()
        {
            // Returns a copy, so changes to the returned list leave the stored one untouched.
            return _dataSources.ToList();
        }

        public void SetCurrentDataSource(object dataSource)
        {
            CurrentDataSource = (DataSource)dataSource;
        }

        public void AddDataSource(string connectionString)
        {
            _dataSources.Add(CreateDataSource(connectionString));
            Save();
        }

        public void UpdateDataSource(object dataSource, string connectionString)
        {
            DataSource stored = (DataSource)dataSource;
            // Parsed only to derive the new name and description. The stored object is kept and
            // changed in place, so references held elsewhere see the update.
            DataSource changed = CreateDataSource(connectionString);
            stored.Name = changed.Name;
            stored.Description = changed.Description;
            stored.ConnectionString = connectionString;
            Save();
        }

        public void RemoveDataSource(object dataSource)
        {
            _dataSources.Remove((DataSource)dataSource);
            // Compared by reference, so the current source is cleared only when it is this exact
            // object.
            if (ReferenceEquals(CurrentDataSource, dataSource))
                CurrentDataSource = null;
            Save();
        }

        private void Save()
        {
            // A bare file name has an empty directory part, so creation is skipped and the file is
            // written relative to the working directory.
            string directory = Path.GetDirectoryName(_fileName);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            File.WriteAllLines(_fileName, _dataSources.Select(dataSource => dataSource.ConnectionString));
        }

        private static DataSource CreateDataSource(string connectionString)
        {
            // Example: "Host=db1;Database=sales" gives Name "sales" and Description "db1". With no
            // database key the whole string becomes the name, and with no host key Description is
            // null.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return new DataSource
            {
                Name = Value(builder, "Database") ?? Value(builder, "Initial Catalog") ?? connectionString,
                Description = Value(builder, "Host") ?? Value(builder, "Server") ?? Value(builder, "Data Source"),
                ConnectionString = connectionString
            };
        }

        private static string Value(DbConnectionStringBuilder builder, string key)
        {
            object value;
            // Returns null for an absent key so the callers can fall through to the next key with
            // ??.
            return builder.TryGetValue(key, out value) ? Convert.ToString(value) : null;
        }
    }
}
