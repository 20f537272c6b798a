namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// A connection string and the data provider it is meant for.
    /// </summary>
    public class ConnectionString
    {
        public ConnectionString(string value, DataProvider provider)
        {
            Value = value;
            Provider = provider;
        }

        public string Value { get; }

        public DataProvider Provider { get; }
    }
}
