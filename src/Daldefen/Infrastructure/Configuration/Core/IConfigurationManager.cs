namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The program's configuration: the connection to the database in use.
    /// </summary>
    public interface IConfigurationManager
    {
        ConnectionString ConnectionString { get; }
    }
}
