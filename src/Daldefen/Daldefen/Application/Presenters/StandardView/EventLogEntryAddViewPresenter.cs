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

    public class EventLogEntryAddViewPresenter : AddViewPresenter<IEventLogEntryAddView, EventLogEntry>, IEventLogEntryAddViewPresenter
    {
        protected EventLogEntryAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventLogEntryAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEventLogEntryProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

        public override void FillView()
        {
            TypedView.ClearControls();
        }

        protected override EventLogEntry ReadEntity()
        {
            return new EventLogEntry
            {
            };
        }

        protected override int InsertEntity(EventLogEntry entity)
        {
            return Proxy.Add(entity);
        }
    }
}
