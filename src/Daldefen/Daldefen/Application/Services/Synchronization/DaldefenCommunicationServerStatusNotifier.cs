/*
 * Polls every configured communication server for reachability and derives a working-state code
 * for each one. It tells observers about first sightings, changes and removals, and sums the
 * stored states into one global status. Init must set the three static services before StartAsync,
 * which loads the server list and starts a thread-pool loop. Each pass runs only while an observer
 * is registered: it refetches the list, re-announces servers that disappeared, and starts one
 * probe task per server that has none running. A probe gets the connection status, builds a
 * CommunicationServerStatus through ObliczStatus, and notifies when availability or the code
 * differs from the stored entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Core;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    /// <summary>
    /// Singleton that polls every 5 seconds for each server's connection and working state. It
    /// notifies only when the state is new since the start, has changed, or the server has been removed.
    /// </summary>
    public class DaldefenCommunicationServerStatusNotifier : CommunicationServerStatusSubject
    {
        /// <summary>
        /// Holds the latest status per server ID. Probe tasks write it concurrently, and an entry
        /// is replaced only by a new or changed state.
        /// </summary>
        private readonly ConcurrentDictionary<int, CommunicationServerStatus>
            _lastKnownStates = new ConcurrentDictionary<int, CommunicationServerStatus>();
        /// <summary>
        /// The flag is true while a probe for that server is still running, so a server whose probe
        /// outlasts the 5-second pass is skipped rather than probed twice. Only the loop sets it to
        /// true, and only the probe's finally sets it back to false.
        /// </summary>
        private readonly ConcurrentDictionary<int, bool>
            _stateReceivingInProgress = new ConcurrentDictionary<int, bool>();

        private static readonly NLog.Logger LOGGER;

        private static ICommunicationServiceChannelManger _communicationServiceChannelManger;
        private static ICommunicationServerProxyService _communicationServerProxyService;
        private static ISystemParametersService _systemParametersService;

        /// <summary>
        /// Holds the server list from the previous pass, which is used to detect removed servers
        /// before the list is replaced.
        /// </summary>
        private static IList<CommunicationServer> _communicationServers = new List<CommunicationServer>();

        /// <summary>
        /// These are static and replaced by each start; Stop cancels only the latest source.
        /// </summary>
        private static CancellationTokenSource _cancellationSource;
        private static CancellationToken _cancellationToken;

        private static readonly DaldefenCommunicationServerStatusNotifier _instance;
        /// <summary>
        /// ProductVersion fills this on first use and reuses it afterwards.
        /// </summary>
        private string _productVersion = null;

        private DaldefenCommunicationServerStatusNotifier()
        {
        }

        /// <summary>
        /// The logger is created before the instance, so it exists before any probe can log.
        /// </summary>
        static DaldefenCommunicationServerStatusNotifier()
        {
            LOGGER = LogManager.GetCurrentClassLogger();
            _instance = new DaldefenCommunicationServerStatusNotifier();
        }


        public static void Init(ICommunicationServiceChannelManger communicationServiceChannelManager,
            ICommunicationServerProxyService communicationServerProxyService,
            ISystemParametersService systemParametersService)
        {
            _communicationServiceChannelManger = communicationServiceChannelManager;
            _communicationServerProxyService = communicationServerProxyService;
            _systemParametersService = systemParametersService;
        }

        public async Task StartAsync()
        {
            // A new start (a new login or data source) reports every server's state afresh.
            _lastKnownStates.Clear();
            try
            {
                // If the list cannot be loaded, the error is logged and the previous list is kept
                // for removal detection.
                _communicationServers = _communicationServerProxyService.GetAllListItems();
            }
            catch (Exception exc)
            {
                LOGGER.Error(exc.Message);
            }


            await StartTaskAsync();
        }

        private async Task StartTaskAsync()
        {
            // Calling StartAsync again without Stop leaves the earlier loop running on its old
            // token, because only the newest source is kept.
            _cancellationSource = new CancellationTokenSource();
            _cancellationToken = _cancellationSource.Token;

            try
            {
                var cancellationToken = _cancellationToken;
                // The loop method is async void, so this lambda is a plain Action, and the task
                // ends when the loop first awaits its delay. Awaiting StartAsync therefore returns
                // after the first pass while the loop keeps running. If the source is already
                // cancelled, Task.Run throws OperationCanceledException, which is caught below.
                await Task.Run(() => CommunicationServicesStateUpdateTask(cancellationToken), _cancellationSource.Token);
            }
            catch (OperationCanceledException)
            {
                // rzuca wyjątek w reakcji na wywołanie cancelationToken.Cancel()
                // nie ma znaczenia dla programu - nie informujemy warstwy prezentacji.
            }
        }

        private async void CommunicationServicesStateUpdateTask(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    // With no observers, the pass polls nothing, and the stored states stay as
                    // they are until observers return.
                    if (HasAnyObserver())
                        TryUpdateCommunicationServersStatesAndNotifyIt();

                    // Cancellation interrupts this delay; the exception is swallowed below, and
                    // the while condition then ends the loop.
                    await Task.Delay(TimeSpan.FromSeconds(5), cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // rzuca wyjątek w reakcji na wywołanie cancelationToken.Cancel()
                    // nie ma znaczenia dla programu - nie informujemy warstwy prezentacji.
                }
                catch (Exception e)
                {
                    LOGGER.Error(e.Message);
                }
            }
        }

        private void TryUpdateCommunicationServersStatesAndNotifyIt()
        {
            var communicationServers = _communicationServerProxyService.GetAllListItems();

            // This must run before the list is replaced, because it compares the previous list
            // with the new one. Example: previous IDs {1, 2, 3} and new IDs {1, 3} mark server 2
            // as removed.
            TryRemoveDeletedServerStates(communicationServers);

            _communicationServers = communicationServers;

            foreach (var communicationServer in _communicationServers)
            {
                try
                {
                    // The first sighting of an ID adds a false flag, so the lookup below cannot
                    // fail.
                    if (!_stateReceivingInProgress.ContainsKey(communicationServer.ID))
                    {
                        _stateReceivingInProgress.TryAdd(communicationServer.ID, false);
                    }
                    var isCommunicationServiceReceivingStateInProgress = _stateReceivingInProgress[communicationServer.ID];

                    if (isCommunicationServiceReceivingStateInProgress)
                    {
                        continue;
                    }

                    // The flag is set before the probe starts, so the next pass skips this server
                    // until the probe's finally clears it.
                    _stateReceivingInProgress[communicationServer.ID] = true;
                    // Probes are fire and forget: the pass does not wait for them, so all servers
                    // are probed in parallel. Each iteration has its own communicationServer
                    // variable, so each task sees its own server.
                    Task.Run(async () =>
                    {
                        try
                        {
                            // The constructor value and the send and open timeouts are all 2
                            // seconds, which is shorter than the 5-second pass.
                            CommunicationServiceInfo communicationServiceInfo = new CommunicationServiceInfo(communicationServer.ServiceAddress,
                                communicationServer.ServicePort, communicationServer.SecurityMode, TimeSpan.FromSeconds(2))
                            {
                                SendTimeout = TimeSpan.FromSeconds(2),
                                OpenTimeout = TimeSpan.FromSeconds(2),
                            };

                            var connectionStatus = await _communicationServiceChannelManger.GetCommunicationServiceStatus(communicationServiceInfo);
                            var currentServerStatus = new CommunicationServerStatus(
                                new CommunicationServerData(
                                    communicationServer.ID,
                                    communicationServer.Name,
                                    ObliczStatus(communicationServer, connectionStatus),
                                    communicationServer.RestartRequired
                                    ),
                                connectionStatus);

                            // Only availability and the working code are compared, so a changed
                            // name alone is neither stored nor reported. A server's first status
                            // is always stored and reported.
                            if (_lastKnownStates.ContainsKey(communicationServer.ID))
                            {
                                var previousStatus = _lastKnownStates[communicationServer.ID];

                                if (VisoServerStatusHasChanged(currentServerStatus, previousStatus))
                                {
                                    _lastKnownStates[communicationServer.ID] = currentServerStatus;
                                    Notify(currentServerStatus);
                                }
                            }
                            else
                            {
                                _lastKnownStates.TryAdd(communicationServer.ID, currentServerStatus);
                                Notify(currentServerStatus);
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            // rzuca wyjątek w reakcji na wywołanie cancelationToken.Cancel()
                            // nie ma znaczenia dla programu - nie informujemy warstwy prezentacji.
                        }
                        finally
                        {
                            // This runs even when the probe throws, so a failed probe never blocks
                            // later probes of the same server.
                            _stateReceivingInProgress[communicationServer.ID] = false;
                        }
                    }, _cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    // rzuca wyjątek w reakcji na wywołanie cancelationToken.Cancel()
                    // nie ma znaczenia dla programu - nie informujemy warstwy prezentacji.
                }
                catch (Exception exc)
                {
                    // Only errors thrown synchronously in this loop body reach this point;
                    // failures inside a probe task stay with that task.
                    LOGGER.Error(exc.Message);
                }
            }
        }

        /// <summary>
        /// Example: available with code 1 before and available with code 6 now gives true;
        /// available with code 1 both times gives false.
        /// </summary>
        internal static bool VisoServerStatusHasChanged(CommunicationServerStatus status, CommunicationServerStatus previousStatus)
        {
            bool connectionIsAvailableStatusChanged = status.ConnectionStatus.IsAvailable != previousStatus.ConnectionStatus.IsAvailable;
            bool workingStateChanged = status.CommunicationServerData.WorkingState != previousStatus.CommunicationServerData.WorkingState;

            if (connectionIsAvailableStatusChanged || workingStateChanged)
                return true;

            return false;
        }

        /// <summary>
        /// Codes are chosen in order of precedence. A reachable server gets 2 without a main data
        /// source connection, else 3 when its data source UID differs, else 4 when the major or
        /// minor version differs, else 6 when a restart is required, else 1 if active or 0 if not.
        /// An unreachable server skips the first three checks. Example: reachable, same database,
        /// versions 5.2 and 5.3, restart required gives 4, not 6.
        /// </summary>
        private byte ObliczStatus(CommunicationServer communicationServer,
            CommunicationServiceConnectionStatus connectionStatus)
        {
            byte workingState;

            bool isActive = communicationServer.IsActive;

            if (connectionStatus.IsAvailable)
            {
                if (!connectionStatus.MainDatasourceConnectionEstablished)
                {
                    workingState = 2;
                }
                else if (VisoDatabaseIsOtherThanCommunicationService(connectionStatus.ServerInfo.DatasourceUniqueID))
                {
                    workingState = 3;
                }
                else if (VisoVersionIsOtherThanCommunicationService(connectionStatus.ServerInfo.Version))
                {
                    workingState = 4;
                }
                else
                {
                    if (communicationServer.RestartRequired)
                    {
                        workingState = 6;
                    }
                    else
                    {
                        workingState = isActive ? (byte) 1 : (byte) 0;
                    }
                }
            }
            else
            {
                if (communicationServer.RestartRequired)
                {
                    workingState = 6;
                }
                else
                {
                    workingState = isActive ? (byte) 1 : (byte) 0;
                }
            }

            return workingState;
        }

        /// <summary>
        /// Finds servers that were in the previous list but are not in the new one. A removed
        /// server with a stored state loses that state and has it sent once; a server that was
        /// never probed sends nothing.
        /// </summary>
        private void TryRemoveDeletedServerStates(IList<CommunicationServer> communicationServers)
        {
            var deletedServers = _communicationServers
                .Where(communicationServer => communicationServers.All(cs => cs.ID != communicationServer.ID));

            foreach (var deletedServer in deletedServers)
            {
                if (_lastKnownStates.TryRemove(deletedServer.ID, out var state))
                {
                    Notify(state);
                }
            }
        }

        /// <summary>
        /// Only major and minor are compared, so 5.2.1 and 5.2.7 count as the same. If either
        /// string fails to parse, the catch returns false and the versions count as compatible.
        /// </summary>
        private bool VisoVersionIsOtherThanCommunicationService(string communicationServiceVersion)
        {
            try
            {
                var currentVisoVersion = Dratara.Infrastructure.Utils.Helpers.Version.Parse(ProductVersion);
                var communicationServiceVersionParsed = Dratara.Infrastructure.Utils.Helpers.Version.Parse(communicationServiceVersion);

                if (currentVisoVersion.Major != communicationServiceVersionParsed.Major)
                    return true;

                if (currentVisoVersion.Minor != communicationServiceVersionParsed.Minor)
                    return true;

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The version is read from the entry assembly once and then cached.
        /// </summary>
        private string ProductVersion => _productVersion ?? (_productVersion = new AssemblyInfoHelper(Assembly.GetEntryAssembly()).AssemblyVersion);

        /// <summary>
        /// A missing or empty DATABASE_UID makes every reachable server differ, giving code 3.
        /// Otherwise the comparison is ordinal and case-sensitive, and a null UID from the service
        /// counts as different.
        /// </summary>
        private bool VisoDatabaseIsOtherThanCommunicationService(string communicationServiceDatasourceUid)
        {
            var visoParameter = _systemParametersService.GetByName("DATABASE_UID");

            if (visoParameter == null || visoParameter.Value.IsNullOrEmpty())
                return true;

            var visoDatasourceUid = visoParameter.Value;

            return !visoDatasourceUid.Equals(communicationServiceDatasourceUid);
        }

        /// <summary>
        /// Stop cancels the loop and any probe not yet started; probes already running finish and
        /// may still notify.
        /// </summary>
        public void Stop()
        {
            StopTask();
        }

        private void StopTask()
        {
            _cancellationSource?.Cancel();
        }

        public static DaldefenCommunicationServerStatusNotifier Instance { get { return _instance; } }

        /// <summary>
        /// This returns the live dictionary, not a copy, so callers see later probe results as they
        /// arrive.
        /// </summary>
        public IDictionary<int, CommunicationServerStatus> GetLastKnownStates()
        {
            return _lastKnownStates;
        }

        /// <summary>
        /// Checks run in a fixed priority and the first match wins: 2, then 0, restart required, 3,
        /// 4, any unreachable server, 7, and otherwise OK; an empty dictionary gives OK. Example:
        /// one server with code 4 and another unreachable with code 1 gives IncompatibleVersion,
        /// because 4 is checked before reachability.
        /// </summary>
        public GlobalCommunicationServerStatus GetLastKnownGlobalCommunicationServersStatus()
        {
            if (_lastKnownStates.Values.Any(state => state.CommunicationServerData.WorkingState == 2))
            {
                return GlobalCommunicationServerStatus.MainDatabaseConnectionProblem;
            }

            if (_lastKnownStates.Values.Any(state => state.CommunicationServerData.WorkingState == 0))
            {
                return GlobalCommunicationServerStatus.Inactive;
            }

            if (_lastKnownStates.Values.Any(state => state.CommunicationServerData.RestartRequired == true))
            {
                return GlobalCommunicationServerStatus.RestartRequired;
            }

            if (_lastKnownStates.Values.Any(state => state.CommunicationServerData.WorkingState == 3))
            {
                return GlobalCommunicationServerStatus.OtherDatabase;
            }

            if (_lastKnownStates.Values.Any(state => state.CommunicationServerData.WorkingState == 4))
            {
                return GlobalCommunicationServerStatus.IncompatibleVersion;
            }

            if (_lastKnownStates.Values.Any(state => !state.ConnectionStatus.IsAvailable))
            {
                return GlobalCommunicationServerStatus.ConnectionProblem;
            }


            if (_lastKnownStates.Values.Any(state => state.CommunicationServerData.WorkingState == 7))
            {
                return GlobalCommunicationServerStatus.Unknown;
            }

            return GlobalCommunicationServerStatus.OK;
        }

        public string GetMessageForGlobalCommunicationServersStatus(GlobalCommunicationServerStatus globalCommunicationServersStatus)
        {
            switch (globalCommunicationServersStatus)
            {
                case GlobalCommunicationServerStatus.Unknown:
                    return GlobalCommunicationServerStatusLocalization.Unknown;
                case GlobalCommunicationServerStatus.OK:
                    return GlobalCommunicationServerStatusLocalization.OK;
                case GlobalCommunicationServerStatus.Inactive:
                    return GlobalCommunicationServerStatusLocalization.Inactive;
                case GlobalCommunicationServerStatus.ConnectionProblem:
                    return GlobalCommunicationServerStatusLocalization.ConnectionProblem;
                case GlobalCommunicationServerStatus.MainDatabaseConnectionProblem:
                    return GlobalCommunicationServerStatusLocalization.MainDatabaseConnectionProblem;
                case GlobalCommunicationServerStatus.OtherDatabase:
                    return GlobalCommunicationServerStatusLocalization.OtherDatabase;
                case GlobalCommunicationServerStatus.IncompatibleVersion:
                    return GlobalCommunicationServerStatusLocalization.IncompatibleVersion;
                case GlobalCommunicationServerStatus.RestartRequired:
                    return GlobalCommunicationServerStatusLocalization.RestartRequired;
                // A value without a localized text yields a fallback that shows its numeric value.
                default:
                    return $"Unknown status ({(byte)globalCommunicationServersStatus})";
            }
        }
    }
}
