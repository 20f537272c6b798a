/*
 * Shows one communication server process read-only in a details pane. The base
 * DetailsViewPresenter asks for the entity by id through GetEntityById, which loads it through the
 * process proxy service, and then hands it to FillControls, which passes it unchanged to the typed
 * view.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServerProccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CommunicationServerProcessDetailsViewPresenter : DetailsViewPresenter<ICommunicationServerProcessDetailsView, CommunicationServerProcess>, ICommunicationServerProcessDetailsViewPresenter, IDetailsViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback.
        /// </summary>
        protected CommunicationServerProcessDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter manager; viewRunParameters passes straight through to
        /// the base.
        /// </summary>
        public static ICommunicationServerProcessDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerProcessDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved anew from the server proxy on every access; nothing is cached in the presenter.
        /// </summary>
        private ICommunicationServerProcessProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProcessProxyService>();

        /// <summary>
        /// Returns whatever the proxy returns for the id, null included; handling of a missing
        /// entity is left to the base class.
        /// </summary>
        protected override CommunicationServerProcess GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The view decides which fields of the process it shows.
        /// </summary>
        protected override void FillControls(CommunicationServerProcess entity)
        {
            TypedView.FillControls(entity);
        }
    }
}
