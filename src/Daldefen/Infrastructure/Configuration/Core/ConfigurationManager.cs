namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The configuration of a program connected to the given data source.
    /// </summary>
    public class ConfigurationManager : IConfigurationManager
    {
        public ConfigurationManager(ConnectionString connectionString)
        {
            ConnectionString = connectionString;
        }

        public ConnectionString ConnectionString { get; }
    }
}
