/*
 * Forwards newly written event log entries to registered observers. Init must set the entry
 * service before Start, which records the current last entry ID as the baseline and starts a
 * long-running task. That task calls CheckPendingChanges about once a second until Stop cancels
 * it. Each check runs only while an observer is registered: it fetches entries from the stored ID
 * onward, moves the ID to the last entry returned, and passes the list on even when it is empty.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Dratara.Domain.Core;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public class EventLogChangesNotifier :EventLogChangesSubject
    {

        private static IEventLogEntryProxyService _eventLogsService;
        private static readonly EventLogChangesNotifier _instance;
        private static readonly NLog.Logger Logger;
        private static CancellationTokenSource _cancellationSource;
        private static readonly AutoResetEvent _autoResetEvent;

        /// <summary>
        /// This is the starting point for the next fetch; after Start sets it, only the polling
        /// task writes it.
        /// </summary>
        private int _lastReceivedEntryId;

        static EventLogChangesNotifier()
        {
            Logger = LogManager.GetCurrentClassLogger();
            _autoResetEvent = new AutoResetEvent(false);
            _instance = new EventLogChangesNotifier();
        }

        public static void Init(IEventLogEntryProxyService eventLogsService)
        {
            _eventLogsService = eventLogsService;
        }

        public void Stop()
        {
            StopSynchronizationTimer();
        }

        public void Start()
        {
            // Entries already present at Start are not delivered: with a last ID of 120, the first
            // fetch starts from 120.
            _lastReceivedEntryId = GetLastEntryId();
            StartSynchronizationTimer();

        }

        private int GetLastEntryId()
        {
            var lastEntry = _eventLogsService.GetLastEntry();

            // An empty log gives 0 as the starting point.
            if (lastEntry == null)
                return 0;

            return lastEntry.ID;
        }

        public static EventLogChangesNotifier Instance => _instance;

        private EventLogChangesNotifier()
        {

        }

        private void StartSynchronizationTimer()
        {

            _cancellationSource = new CancellationTokenSource();
            // LongRunning gives the loop its own thread, since it blocks in WaitOne and Sleep.
            Task.Factory.StartNew(
                () => GetEventLogs(_cancellationSource.Token),
                _cancellationSource.Token,
                TaskCreationOptions.LongRunning,
                TaskScheduler.Current);
        }

        private void StopSynchronizationTimer()
        {
            if (_cancellationSource != null)
            {
                _cancellationSource.Cancel();
                // The source is disposed right after cancelling; the running loop already holds
                // its token and sees it as cancelled.
                _cancellationSource.Dispose();
            }
        }

        private void GetEventLogs(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                CheckPendingChanges();

                // CheckPendingChanges always sets the event in its finally, so this wait returns
                // at once. The real pacing is the one-second sleep, and cancellation is noticed
                // only at the top of the loop.
                _autoResetEvent.WaitOne();
                Thread.Sleep(1000);
            }
        }

        private void CheckPendingChanges()
        {
            try
            {
                if (HasAnyObserver())
                {

                    var newEntries = _eventLogsService.TakeEntriesStartingFromWithoutCheckingPermissions(_lastReceivedEntryId);

                    if (newEntries != null)
                    {
                        if (newEntries.Any())
                        {
                            // The ID of the last returned entry becomes the next starting point;
                            // an empty list leaves it unchanged.
                            _lastReceivedEntryId = newEntries.Last().ID;
                        }

                        Notify(newEntries);
                    }

                }
            }
            catch (System.Exception exc)
            {
                // On failure the ID does not move, so the same range is requested again on the
                // next pass.
                Logger.Error(exc.Message);
            }
            finally
            {
                _autoResetEvent.Set();
            }
        }

    }
}
