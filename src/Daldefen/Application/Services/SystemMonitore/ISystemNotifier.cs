/*
 * Common contract for background notifiers: each has Stop and a Name, and starts either
 * synchronously or through an awaitable StartAsync.
 */
using System.Threading.Tasks;

namespace Dratara.Application.Services.SystemMonitore
{
    public interface ISystemNotifier
    {
        void Stop();

        string Name { get; }
    }

    public interface ISystemNotifierWithNormalStart : ISystemNotifier
    {
        void Start();
    }

    public interface ISystemNotifierWithAsyncStart : ISystemNotifier
    {
        Task StartAsync();
    }
}
