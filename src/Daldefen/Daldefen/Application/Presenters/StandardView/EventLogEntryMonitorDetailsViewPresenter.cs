/*
 * Presenter for the details part of the event monitor, showing one event log entry. It loads the
 * entry by id and fills the current operator's groups before the entry. It uses only the shared
 * field labels. Unlike the event log details presenter, it therefore shows no change date or
 * author labels and loads no operator list.
 */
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

    public class EventLogEntryMonitorDetailsViewPresenter : DetailsViewPresenter<IEventLogEntryMonitorDetailsView, EventLogEntry>, IEventLogEntryMonitorDetailsViewPresenter, IEventLogEntryMonitorDetailsViewEvents
    {
        protected EventLogEntryMonitorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventLogEntryMonitorDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryMonitorDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Only LocalizeFields is used; the update labels that LocalizeDetails adds are not set
            // for this view.
            EventLogEntryLocalization.LocalizeFields(TypedView);
        }

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        protected override EventLogEntry GetEntityById(int id)
        {
            // Loads the entry by id from the event log proxy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EventLogEntry entity)
        {
            // Only the current operator's groups are loaded. The entry is shown after them.
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command just repeats the refresh command.
            OnRefreshCommand();
        }
    }
}
