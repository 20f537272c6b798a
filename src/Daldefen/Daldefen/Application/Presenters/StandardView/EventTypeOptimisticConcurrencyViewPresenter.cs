/*
 * Backs the optimistic concurrency view for event types, which shows one event type in three
 * versions. The base presenter calls GetEntityById to read an event type through the proxy
 * service. It then calls FillControls, which hands the three versions to the view unchanged.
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

    public class EventTypeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IEventTypeOptimisticConcurrencyView, EventType>, IEventTypeOptimisticConcurrencyViewPresenter, IEventTypeOptimisticConcurrencyViewEvents
    {
        protected EventTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventTypeOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventTypeOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Looked up through the server proxy on every access.
        /// </summary>
        private IEventTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>();

        protected override EventType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EventType orginal, EventType current, EventType stored)
        {
            // The three versions keep their order when passed on, so each lands in the view slot
            // with the same name.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // Only clears the info message; unlike the list presenter's test command, nothing is
            // reloaded.
            View.HideInfo();
        }
    }
}
