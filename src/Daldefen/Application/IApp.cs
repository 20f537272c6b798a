using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application
{
    public interface IApp
    {
        ServiceContainer ServiceContainer { get; }

        /// <summary>
        /// The licence granted by the licensing server; null until CheckLicense succeeds.
        /// </summary>
        LicenseInfo LicenseInfo { get; }

        /// <summary>
        /// Asks the host to restart the application (raises AppRestart).
        /// </summary>
        void Restart();

        /// <summary>
        /// Opens the current data source as the start does after the choice: its data services,
        /// pending schema scripts and the login. Returns false when the operator gives up.
        /// </summary>
        bool OpenCurrentDataSource();
    }
}
