/*
 * Fills the conflict view for a communication server whose stored copy changed while it was being
 * edited. It loads the server by ID through the proxy and hands the view three versions of it to
 * show side by side.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CommunicationServerOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<ICommunicationServerOptimisticConcurrencyView, CommunicationServer>, ICommunicationServerOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        protected CommunicationServerOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The protected constructor leaves this static callback as the way to build the presenter.
        /// </summary>
        public static ICommunicationServerOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The proxy is looked up through the server proxy on every access.
        /// </summary>
        private ICommunicationServerProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>();

        protected override CommunicationServer GetEntityById(int id)
        {
            // The server is read by ID from the proxy each time it is asked for.
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The three copies go to the view in the order they arrive (orginal, current, stored), and
        /// nothing is compared here.
        /// </summary>
        protected override void FillControls(CommunicationServer orginal, CommunicationServer current, CommunicationServer stored)
        {
            TypedView.FillControls(orginal, current, stored);
        }
    }
}
