using System.ServiceProcess;

namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    /// <summary>
    /// The state of an installed Windows service at the moment it was read.
    /// </summary>
    public class WindowsServiceInfo
    {
        public WindowsServiceInfo(string serviceName, string displayName, ServiceControllerStatus status)
        {
            ServiceName = serviceName;
            DisplayName = displayName;
            Status = status;
        }

        public string ServiceName { get; }

        public string DisplayName { get; }

        public ServiceControllerStatus Status { get; }

        public bool IsRunning => Status == ServiceControllerStatus.Running;
    }
}
