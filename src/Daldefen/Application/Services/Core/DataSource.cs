namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// A data source the application can work with: a database by its connection string.
    /// </summary>
    public class DataSource
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string ConnectionString { get; set; }
    }
}
