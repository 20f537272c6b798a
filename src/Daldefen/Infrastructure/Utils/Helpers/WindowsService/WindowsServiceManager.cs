using System;
using System.Linq;
using System.ServiceProcess;

namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    /// <summary>
    /// Reads the state of one Windows service, by its service name.
    /// </summary>
    public class WindowsServiceManager
    {
        private readonly string _serviceName;

        public WindowsServiceManager(string serviceName)
        {
            _serviceName = serviceName;
        }

        /// <summary>
        /// False also where the service list can't be read (no service manager on this system).
        /// </summary>
        public bool IsServiceInstalled()
        {
            try
            {
                return ServiceController.GetServices().Any(service => string.Equals(service.ServiceName, _serviceName, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Read anew on each access; throws when the service is not installed.
        /// </summary>
        public WindowsServiceInfo ServiceInfo
        {
            get
            {
                using (var controller = new ServiceController(_serviceName))
                {
                    return new WindowsServiceInfo(controller.ServiceName, controller.DisplayName, controller.Status);
                }
            }
        }
    }
}
