namespace Dratara.Application.Services.Data
{
    public interface IContextService
    {
        /// <summary>
        /// Returns true when a connection with this connection string and provider opens.
        /// </summary>
        bool TestConnection(string connectionString, string providerName);
    }
}
