/*
 * Receives true when the database connection is up, false when down.
 */
namespace Dratara.Application.Services.SystemMonitore
{
    public interface IContextStateObserver
    {
        void Update(bool active);
    }
}
