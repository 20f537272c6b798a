namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Enumerations;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventLogEntryListViewPresenter : ListViewPresenter<IEventLogEntryListView, EventLogEntry>, IEventLogEntryListViewPresenter, IEventLogEntryListViewEvents
    {
        protected EventLogEntryListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The view's edit button follows the edit-event command (2017), not the list's edit.
            BindViewCommand(2017, OnEditCommand, () => true);
        }

        public static IEventLogEntryListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EventLogEntryLocalization.LocalizeList(TypedView);
        }

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        private EmployeeWorkHistoryDateRange _dateRange;

        private EventLogFilter _filter;

        /// <summary>
        /// The entries of the master-details parameters (an employee, or a month or range of the
        /// navigation tree, or the employee's in the range of the work history's events tab), within
        /// the month or date range chosen in the list instead of their dates, kept by the filter
        /// chosen in the filter selector or else by the parameters' filter (the navigation tree's
        /// filter, the statuses of the events waiting for acceptance).
        /// </summary>
        protected override IList<EventLogEntry> GetEntities()
        {
            IList<EventLogEntry> entities = Proxy.GetAll();
            foreach (EventLogEntry entry in entities)
                EventLogFiltering.WithStatusName(entry);

            EventLogEntryMasterDetailsViewParameters parameters = Filter as EventLogEntryMasterDetailsViewParameters;
            if (_dateRange != null)
                entities = entities.Where(e => e.LoggedOn >= _dateRange.Start.Date && e.LoggedOn < _dateRange.End.Date.AddDays(1)).ToList();
            if (parameters != null)
            {
                DateTime? from = _dateRange != null ? null : parameters.Filter?.TimeRangeStart ?? (parameters.DateFrom == default(DateTime) ? (DateTime?)null : parameters.DateFrom);
                DateTime? to = _dateRange != null ? null : parameters.Filter?.TimeRangeEnd ?? (parameters.DateTo == default(DateTime) ? (DateTime?)null : parameters.DateTo);
                entities = entities.Where(e => (parameters.ParametersType != MasterDetailsViewParametersType.ById || e.EmployeeID == parameters.Id) && (from == null || e.LoggedOn >= from) && (to == null || e.LoggedOn <= to)).ToList();
            }
            else if (FilterId != null)
                entities = entities.Where(e => e.EmployeeID == FilterId).ToList();

            EventLogFilter filter = _filter ?? parameters?.Filter;
            return filter == null ? entities : EventLogFiltering.Apply(entities, filter, DateTime.Today);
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

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// An entry is not removed but marked deleted (undelete restores it); the list shows it so.
        /// </summary>
        protected override bool DeleteEntity(EventLogEntry entity)
        {
            Mark(new[] { entity }, e => e.IsDeleted = true);
            return false;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnUndelEventLogCommand()
        {
            Mark(SelectedEntries().Where(e => e.IsDeleted), e => e.IsDeleted = false);
        }

        /// <summary>
        /// The filter selector, opened with the filter in use; OK shows the entries it keeps.
        /// </summary>
        public void OnEditEventLogFilterCommand()
        {
            IEventLogFilterSelectViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogFilterSelectViewPresenter>();
            object result = null;
            presenter.ShowDialog(r => result = r, _filter, View);
            if (!(result is AddViewDialogResult) || (AddViewDialogResult)result != AddViewDialogResult.Success)
                return;

            _filter = presenter.Filter;
            ReloadList();
        }

        /// <summary>
        /// Drops the filter and the date range chosen in the list, for new parameters.
        /// </summary>
        internal void ClearChoices()
        {
            _filter = null;
            _dateRange = null;
        }

        public void OnSelectedEventLogEntryChanged()
        {
            OnSelectedRowChanged();
        }

        public void OnExportCommand()
        {
            OnReportCommand();
        }

        public void OnAcceptCommand()
        {
            Mark(SelectedEntries(), e => e.AcceptanceStatus = (int)AcceptanceStatusType.Accepted);
        }

        public void OnRejectCommand()
        {
            Mark(SelectedEntries(), e => e.AcceptanceStatus = (int)AcceptanceStatusType.Rejected);
        }

        /// <summary>
        /// The month or date range the view's date-range menu chose.
        /// </summary>
        public void OnChangeDateRangeCommand()
        {
            _dateRange = TypedView.LastSelectedDateRange;
            ReloadList();
        }

        /// <summary>
        /// Odśwież reads the entries again, also when the list is a part of the event log's
        /// master-details view (whose list's state machine leaves a refresh as it was).
        /// </summary>
        public override void OnRefreshCommand()
        {
            ReloadList();
        }

        /// <summary>
        /// The selected rows, or the focused one.
        /// </summary>
        private IList<EventLogEntry> SelectedEntries()
        {
            List<EventLogEntry> selected = TypedView.GetSelectedRows().Where(e => e != null).ToList();
            if (selected.Count == 0 && TypedView.GetSelectedRow() != null)
                selected.Add(TypedView.GetSelectedRow());
            return selected;
        }

        /// <summary>
        /// Changes the entries as they are stored and shows them again.
        /// </summary>
        private void Mark(IEnumerable<EventLogEntry> entries, Action<EventLogEntry> change)
        {
            TypedView.RefreshItemsInDataSource(EventLogFiltering.Change(Proxy, entries, change, CurrentOperator.ID));
            OnSelectedRowChanged();
        }
    }
}
