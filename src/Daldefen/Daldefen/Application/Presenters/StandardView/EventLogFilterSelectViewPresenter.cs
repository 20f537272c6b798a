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

    public class EventLogFilterSelectViewPresenter : DialogViewPresenter<IEventLogFilterSelectView>, IEventLogFilterSelectViewPresenter
    {
        protected EventLogFilterSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventLogFilterSelectViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogFilterSelectViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IEventLogFilterSelectView TypedView => (IEventLogFilterSelectView)(object)View;

        public override void FillView()
        {
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            TypedView.FillTerminals(Services.GetService<IServerProxy>().GetService<ITerminalProxyService>().GetAll());
            TypedView.FillEventTypes(Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll());
        }
    }
}
