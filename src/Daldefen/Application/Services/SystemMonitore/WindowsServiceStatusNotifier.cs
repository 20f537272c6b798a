/*
 * Polls, every 5 seconds on a background task, the installed state of each Windows service that
 * registered observers name, and passes the collected infos to the observers. Start creates a new
 * cancellation source and launches the loop. Stop cancels the latest source, which ends the loop
 * at its next delay or check. The set of names is read fresh each round, so observers added later
 * are included from the next pass.
 */
using System.Threading.Tasks;
using NLog;
using System;
using System.Collections.Generic;
using System.Threading;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;

namespace Dratara.Application.Services.SystemMonitore
{
    public class WindowsServiceStatusNotifier : WindowsServiceStatusSubject, ISystemNotifierWithNormalStart
    {
        private const int STATUS_CHECK_INTERVAL_SECONDS = 5;

        private static readonly WindowsServiceStatusNotifier _instance;
        private static readonly Logger _logger;

        private CancellationTokenSource _serviceStatusCheckCancellationTokenSource;
        private CancellationToken _serviceStatusCheckCancellationToken;

        private WindowsServiceStatusNotifier()
        { }

        static WindowsServiceStatusNotifier()
        {
            _logger = LogManager.GetCurrentClassLogger();
            _instance = new WindowsServiceStatusNotifier();
        }

        public static WindowsServiceStatusNotifier Instance => _instance;

        public void Start()
        {
            _serviceStatusCheckCancellationTokenSource = new CancellationTokenSource();
            _serviceStatusCheckCancellationToken = _serviceStatusCheckCancellationTokenSource.Token;
            // Captured locally so the loop keeps its own token if Start runs again and replaces
            // the field.
            var cancellationToken = _serviceStatusCheckCancellationToken;

            try
            {
                // Passing the token to Task.Run means the loop never starts if the source is
                // already cancelled when the task is scheduled.
                Task.Run(async () => {
                         while (!cancellationToken.IsCancellationRequested)
                         {
                             try
                             {
                                 UpdateServicesStatuses();
                                 // Cancelling during the delay throws OperationCanceledException,
                                 // which is swallowed so the while condition exits; other errors
                                 // are logged and the loop continues.
                                 await Task.Delay(TimeSpan.FromSeconds(STATUS_CHECK_INTERVAL_SECONDS),cancellationToken);
                             }
                             catch (OperationCanceledException) { }
                             catch (Exception ex)
                             {
                                 _logger.Error($"Check services status error. Details:{ex.Message}");
                             }
                         }
                     }, _serviceStatusCheckCancellationToken);
            }
            catch (OperationCanceledException) { }
        }

        private void UpdateServicesStatuses()
        {
            var serviceInfoes = new List<WindowsServiceInfo>();

            foreach (var serviceName in ObservedServiceNames)
            {
                var windowsServiceManager = new WindowsServiceManager(serviceName);

                if (windowsServiceManager.IsServiceInstalled())
                {
                    var serviceInfo = windowsServiceManager.ServiceInfo;
                    serviceInfoes.Add(serviceInfo);
                }
                
            }

            // Notify is called even with an empty list; e.g. if observers name X and Y and only X
            // is installed, all of them receive a one-item list.
            Notify(serviceInfoes);
        }

        public void Stop()
        {
            _serviceStatusCheckCancellationTokenSource?.Cancel();
        }

        public string Name => "Windows service status notifier";
    }
}
