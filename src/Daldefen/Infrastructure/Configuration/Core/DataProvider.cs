namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// A data provider by its invariant name, e.g. "Npgsql".
    /// </summary>
    public class DataProvider
    {
        public DataProvider(string providerName)
        {
            ProviderName = providerName;
        }

        public string ProviderName { get; }
    }
}
