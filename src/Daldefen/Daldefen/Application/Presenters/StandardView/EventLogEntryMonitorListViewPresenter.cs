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

    public class EventLogEntryMonitorListViewPresenter : ListViewPresenter<IEventLogEntryMonitorListView, EventLogEntry>, IEventLogEntryMonitorListViewPresenter, IEventLogEntryMonitorListViewEvents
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

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        protected override IList<EventLogEntry> GetEntities()
        {
            IList<EventLogEntry> entities = Proxy.GetAll();
            return FilterId == null ? entities : entities.Where(e => e.EmployeeID == FilterId).ToList();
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

        protected override bool DeleteEntity(EventLogEntry entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnClearEventLogCommand()
        {
            OnRefreshCommand();
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnUndelEventLogCommand()
        {
            OnRefreshCommand();
        }

        public void OnSelectedEventLogEntryMonitorChanged()
        {
            OnRefreshCommand();
        }

        public void OnExportCommand()
        {
            OnReportCommand();
        }
    }
}
