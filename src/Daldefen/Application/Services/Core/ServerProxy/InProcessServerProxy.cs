namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// Server proxy whose data services run in this process; each is registered once.
    /// </summary>
    public class InProcessServerProxy : IServerProxy
    {
        private readonly ServiceContainer _services = new ServiceContainer();

        public void AddService<T>(T service)
        {
            _services.AddService(service);
        }

        public T GetService<T>()
        {
            return _services.GetService<T>();
        }
    }
}
