/*
 * Groups a controller with its communication-failure flag, the time that status changed, a ping
 * timer and a flag for an outstanding ping; it holds data only.
 */
using System;
using System.Threading;

namespace RACSControllersSDK
{
    public class RACSControllerCommStatus
    {
        public RACSController RACSController { get; set; }
        public bool CommunicationFailure { get; set; }
        public DateTime DateTimeOfStatusChange { get; set; }
        public Timer PingTimer { get; set; }
        public bool WaitingForPing { get; set; }

        public RACSControllerCommStatus()
        { }
    }
}
