/*
 * Polls the licensing service every 5 seconds on a System.Timers timer and forwards each status it
 * reads to observers, whether or not it changed. Init must supply the factory before Start,
 * because the first tick creates the remote status source from it. Start and Stop only enable or
 * disable the shared static timer.
 */
using System.Timers;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Services.SystemMonitore
{
    public class LicensingServiceAvailabilityNotifier : LicensingServiceAvailabilitySubject, ISystemNotifierWithNormalStart
    {
        private static ILicensingServiceFactory _licensingServiceFactory;
        private static Timer _timer;

        private static readonly LicensingServiceAvailabilityNotifier _instance;

        private IRemoteLicensingServiceStatus _remoteLicensingServiceStatus;

        static LicensingServiceAvailabilityNotifier()
        {
            _instance = new LicensingServiceAvailabilityNotifier();
        }

        private LicensingServiceAvailabilityNotifier()
        {
            _timer = new Timer(5000) {
                AutoReset = true,
                Enabled = false
            };

            _timer.Elapsed += TimerTick;
        }

        private void TimerTick(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopping the timer during the check keeps a slow check from overlapping the next
                // tick; finally restarts the timer even when the check throws.
                _timer.Stop();
                CheckLicensingServiceStatus();
            }
            finally
            { 
                _timer.Start();
            }
        }

        public static void Init(ILicensingServiceFactory licensingServiceFactory)
        {
            _licensingServiceFactory = licensingServiceFactory;
        }

        public void Stop()
        {
            _timer.Enabled = false;
            _timer.Stop();
        }

        public void Start()
        {
            _timer.Enabled = true;
            _timer.Start();
        }

        public static LicensingServiceAvailabilityNotifier Instance => _instance;

        private void CheckLicensingServiceStatus()
        {
            if (_remoteLicensingServiceStatus == null)
            {
                // Created lazily once; if the factory's result is not an
                // IRemoteLicensingServiceStatus, nothing is notified and creation is retried on
                // the next tick.
                _remoteLicensingServiceStatus = _licensingServiceFactory.Create() as IRemoteLicensingServiceStatus;
            }

            if (_remoteLicensingServiceStatus == null) return;

            LicensingServiceStatus status = _remoteLicensingServiceStatus.GetCurrentServiceStatus();

            Notify(status);
        }

        public string Name => "Licensing service availability notifier";
    }
}
