namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// Gives access to the data services (IXxxProxyService) of the server.
    /// </summary>
    public interface IServerProxy
    {
        /// <summary>
        /// Returns the service registered as T, or null.
        /// </summary>
        T GetService<T>();
    }
}
