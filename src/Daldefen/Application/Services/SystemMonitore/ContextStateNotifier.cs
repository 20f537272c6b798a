/*
 * Watches the database connection in the background and tells registered observers only when it
 * goes up or down. Init stores the connection string, provider name and context service in static
 * fields and must run before Start. Start launches a loop that tests the connection every 5
 * seconds, and Stop cancels that loop through a cancellation token. The last known state lives on
 * the single instance, so observers get one Notify per change rather than one per check.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using System;
using System.Threading;
using System.Threading.Tasks;
using NLog;

namespace Dratara.Application.Services.SystemMonitore
{
    public class ContextStateNotifier : ContextStateSubject, ISystemNotifierWithNormalStart
    {
        private static readonly ContextStateNotifier _instance;
        private static readonly Logger _logger;

        private static CancellationTokenSource _cancellationSource;
        private static CancellationToken _cancellationToken;

        private static IContextService _contextService;
        private static string _providerName;
        private static string _connectionString;

        /// <summary>
        /// Starts as true, so the first check notifies only if the connection is down; e.g. results
        /// true, false, false, true give Notify(false) and then Notify(true).
        /// </summary>
        private bool _lastKnownDatabaseConnectionState = true;

        static ContextStateNotifier()
        {
            _logger = LogManager.GetCurrentClassLogger();
            _instance = new ContextStateNotifier();
        }

        private ContextStateNotifier() { }

        public static void Init(IContextService contextService, IConfigurationManager configurationManager)
        {
            _providerName = configurationManager.ConnectionString.Provider.ProviderName;
            _connectionString = configurationManager.ConnectionString.Value;
            _contextService = contextService;
        }

        private void StartSynchronizationTimer()
        {
            _cancellationSource = new CancellationTokenSource();
            _cancellationToken = _cancellationSource.Token;

            // Copied locally so the running loop keeps this token even if a later Start replaces
            // the static one.
            var cancellationToken = _cancellationToken;
            Task.Run(() => { ConnectionStateCheckingTask(cancellationToken); });
        }

        private void StopSynchronizationTimer()
        {
            _cancellationSource?.Cancel();
        }

        private async void ConnectionStateCheckingTask(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    CheckConnectionState();
                    // Cancelling during the wait throws OperationCanceledException, which is
                    // caught so the while condition can end the loop.
                    await Task.Delay(TimeSpan.FromSeconds(5), cancellationToken);
                }
                catch (OperationCanceledException) { }
            }
        }

        private void CheckConnectionState()
        {
            bool DatabaseConnectionStateChanged(bool active) => _lastKnownDatabaseConnectionState != active;

            try
            {
                var databaseConnectionIsActive = _contextService.TestConnection(_connectionString, _providerName);

                if (DatabaseConnectionStateChanged(databaseConnectionIsActive))
                {
                    _lastKnownDatabaseConnectionState = databaseConnectionIsActive;
                    Notify(databaseConnectionIsActive);
                }
            }
            catch (Exception ex)
            {
                // Any failure of the test, including one before Init, is only logged and leaves
                // the last known state unchanged.
                _logger.Error(ex.Message);
            }
        }

        public void Stop()
        {
            StopSynchronizationTimer();
        }

        public void Start()
        {
            StartSynchronizationTimer();
        }

        public string Name => "Context state notifier";

        public static ContextStateNotifier Instance => _instance;
    }
}
