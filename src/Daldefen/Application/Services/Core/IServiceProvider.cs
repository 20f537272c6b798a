namespace Dratara.Application.Services.Core
{
    public interface IServiceProvider
    {
        /// <summary>
        /// Returns the service registered as T, or null.
        /// </summary>
        T GetService<T>();
    }
}
