using System.Collections;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// The data sources the operator chooses from, and the one chosen.
    /// </summary>
    public interface IDataSourceService
    {
        /// <summary>
        /// The known data sources (DataSource rows: Name, Description).
        /// </summary>
        IList GetDataSources();

        DataSource CurrentDataSource { get; }

        void SetCurrentDataSource(object dataSource);

        void AddDataSource(string connectionString);

        /// <summary>
        /// The data source keeps the changed connection.
        /// </summary>
        void UpdateDataSource(object dataSource, string connectionString);

        void RemoveDataSource(object dataSource);
    }
}
