/*
 * Shows one communication server read-only in the details part of the master-details screen. It
 * sets the labels, loads the server by ID through the proxy, lists the security modes when a view
 * is attached and passes the entity to the view. Its restart command sends "RESTART" to the shown
 * server and clears the RestartRequired flag in storage once the command went through.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CommunicationServerDetailsViewPresenter : DetailsViewPresenter<ICommunicationServerDetailsView, CommunicationServer>, ICommunicationServerDetailsViewPresenter, ICommunicationServerDetailsViewEvents
    {
        protected CommunicationServerDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Unlike the add and edit dialogs, the labels are set one by one here, including a
            // unique-ID label and the restart message and button texts.
            TypedView.LabelName = CommunicationServerViewLocalization.NameLabel;
            TypedView.LabelAddress = CommunicationServerViewLocalization.AddressLabel;
            TypedView.LabelPort = CommunicationServerViewLocalization.PortLabel;
            TypedView.LabelSecurityMode = CommunicationServerViewLocalization.SecurityModeLabel;
            TypedView.LabelDescription = CommunicationServerViewLocalization.DescriptionLabel;
            TypedView.LabelUniqueId = CommunicationServerViewLocalization.UniqueIdLabel;
            TypedView.GroupGeneralText = CommunicationServerViewLocalization.GroupGeneralText;
            TypedView.MessageCommunicationServerRestartRequiredText = CommunicationServerViewLocalization.RestartRequiredMessageText;
            TypedView.ButtonRestartCommunicationServerText = CommunicationServerViewLocalization.RestartText;
        }

        private ICommunicationServerProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>();

        protected override CommunicationServer GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The security modes' names, once (the view adds them to its list).
        /// </summary>
        protected override void SetView(global::Dratara.Application.Views.Core.IBaseView view)
        {
            // The base class takes the view first, and the mode list is then filled through
            // TypedView, which is skipped when the view is null.
            base.SetView(view);
            if (view != null)
                TypedView.FillSecurityModes(CommunicationServerChannel.SecurityModes());
        }

        protected override void FillControls(CommunicationServer entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// The test command only reloads the shown server, the same as Refresh.
        /// </summary>
        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// Asks the shown server to restart; once it acknowledged, it no longer needs one.
        /// </summary>
        public void OnRestartCommunicationServer()
        {
            // With no server loaded, nothing is sent.
            if (Entity == null)
                return;

            // There are two exits here. A null reply means the command was not acknowledged, and a
            // server whose RestartRequired is already false needs no write. The command is sent
            // even in that second case.
            if (CommunicationServerChannel.SendCommand(Services, View, Entity, "RESTART") == null || !Entity.RestartRequired)
                return;

            Entity.RestartRequired = false;
            // The cleared flag is saved with Proxy.Update on the same Entity object the view
            // shows.
            Proxy.Update(Entity);
        }
    }
}
