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
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventLogEntryListViewPresenter : ListViewPresenter<IEventLogEntryListView, EventLogEntry>, IEventLogEntryListViewPresenter, IEventLogEntryListViewEvents
    {
        protected EventLogEntryListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventLogEntryListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        protected override IList<EventLogEntry> GetEntities()
        {
            IList<EventLogEntry> entities = Proxy.GetAll();
            EventLogEntryMasterDetailsViewParameters parameters = Filter as EventLogEntryMasterDetailsViewParameters;
            if (parameters == null)
                return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();

            DateTime? from = parameters.Filter?.TimeRangeStart ?? (parameters.DateFrom == default(DateTime) ? (DateTime?)null : parameters.DateFrom);
            DateTime? to = parameters.Filter?.TimeRangeEnd ?? (parameters.DateTo == default(DateTime) ? (DateTime?)null : parameters.DateTo);
            return entities.Where(e => (from == null || e.LoggedOn >= from) && (to == null || e.LoggedOn <= to)).ToList();
        }

        protected override EventLogEntry GetEntityById(int id)
        {
            return Proxy.GetById(id);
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

        protected override bool DeleteEntity(EventLogEntry entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnUndelEventLogCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditEventLogFilterCommand()
        {
            OnEditCommand();
        }

        public void OnSelectedEventLogEntryChanged()
        {
            OnRefreshCommand();
        }

        public void OnExportCommand()
        {
            OnReportCommand();
        }

        public void OnAcceptCommand()
        {
            OnRefreshCommand();
        }

        public void OnRejectCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            OnRefreshCommand();
        }
    }
}
