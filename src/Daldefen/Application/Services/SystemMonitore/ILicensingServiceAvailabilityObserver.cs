/*
 * Receives the licensing service status on each check the notifier makes.
 */
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Services.SystemMonitore
{
    public interface ILicensingServiceAvailabilityObserver
    {
        void Update(LicensingServiceStatus status);
    }
}
