namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Synchronization;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventLogEntryMonitorListViewPresenter : ListViewPresenter<IEventLogEntryMonitorListView, EventLogEntry>, IEventLogEntryMonitorListViewPresenter, IEventLogEntryMonitorListViewEvents, IEventLogObserver
    {
        protected EventLogEntryMonitorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventLogEntryMonitorListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryMonitorListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EventLogEntryLocalization.LocalizeGrid(TypedView);
            TypedView.ButtonClearText = EventLogEntryLocalization.ClearText;
        }

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        /// <summary>
        /// The last entry shown when the monitor was cleared: it shows only the entries after it.
        /// </summary>
        private int _clearedUpToId;

        private SynchronizationContext _uiContext;

        protected override IList<EventLogEntry> GetEntities()
        {
            IList<EventLogEntry> entities = Proxy.TakeEntriesStartingFromWithoutCheckingPermissions(_clearedUpToId);
            foreach (EventLogEntry entry in entities)
                EventLogFiltering.WithStatusName(entry);
            return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();
        }

        /// <summary>
        /// While it has a view, the monitor receives the new entries from the event log's notifier.
        /// </summary>
        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            _uiContext = SynchronizationContext.Current;
            if (view != null)
                EventLogChangesNotifier.Instance.RegistryObserver(this);
        }

        public override void Dispose()
        {
            EventLogChangesNotifier.Instance.UnRegisterObserver(this);
            base.Dispose();
        }

        /// <summary>
        /// New entries from the notifier (on its own thread) are added at the end of the monitor on
        /// the view's thread, so the fill and the check of those not yet listed never overlap:
        /// those after the last cleared one, of the employee it is opened for, not yet listed.
        /// </summary>
        public void Update(IList<EventLogEntry> newEntries)
        {
            _uiContext?.Post(state => AddNewEntries(newEntries), null);
        }

        private void AddNewEntries(IList<EventLogEntry> newEntries)
        {
            IEventLogEntryMonitorListView view = View == null ? default(IEventLogEntryMonitorListView) : TypedView;
            if (view == null)
                return;
            List<EventLogEntry> entries = newEntries.Where(e => e.ID > _clearedUpToId && (FilterId == null || e.EmployeeID == FilterId) && view.GetEventLogEntryMonitorById(e.ID) == null).ToList();
            foreach (EventLogEntry entry in entries)
                EventLogFiltering.WithStatusName(entry);
            if (entries.Count > 0)
                view.AddRows(entries);
        }

        protected override EventLogEntry GetEntityById(int id)
        {
            return Proxy.GetById(id) is EventLogEntry entry ? EventLogFiltering.WithStatusName(entry) : null;
        }

        protected override void FillControls(EventLogEntry[] entities)
        {
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            TypedView.FillControls(entities);
        }

        /// <summary>
        /// An entry is not removed but marked deleted (undelete restores it).
        /// </summary>
        protected override bool DeleteEntity(EventLogEntry entity)
        {
            TypedView.RefreshItemsInDataSource(EventLogFiltering.Change(Proxy, new[] { entity }, e => e.IsDeleted = true, CurrentOperator.ID));
            return false;
        }

        /// <summary>
        /// Empties the monitor: from now on it shows only the entries logged after this.
        /// </summary>
        public void OnClearEventLogCommand()
        {
            _clearedUpToId = Proxy.GetLastEntry()?.ID ?? 0;
            TypedView.ClearEntries();
            OnSelectedRowChanged();
        }

        /// <summary>
        /// Odśwież reads the entries again, also inside the monitor's master-details view.
        /// </summary>
        public override void OnRefreshCommand()
        {
            ReloadList();
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnUndelEventLogCommand()
        {
            List<EventLogEntry> selected = TypedView.GetSelectedRows().Where(e => e != null).ToList();
            if (selected.Count == 0 && TypedView.GetSelectedRow() != null)
                selected.Add(TypedView.GetSelectedRow());
            TypedView.RefreshItemsInDataSource(EventLogFiltering.Change(Proxy, selected.Where(e => e.IsDeleted), e => e.IsDeleted = false, CurrentOperator.ID));
            OnSelectedRowChanged();
        }

        public void OnSelectedEventLogEntryMonitorChanged()
        {
            OnSelectedRowChanged();
        }

        public void OnExportCommand()
        {
            OnReportCommand();
        }
    }
}
