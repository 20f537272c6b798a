/*
 * Lists all communication servers for the master-details screen and handles adding, editing,
 * deleting and restarting from the list. Grid captions and the tooltips for each connection state
 * come from CommunicationServerViewLocalization. Rows come from the proxy together with the
 * security-mode names. Add and edit open their own presenters through IViewPresenterManager, and
 * the edit presenter is told which server to load by its ID as a run-parameter string.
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

    public class CommunicationServerListViewPresenter : ListViewPresenter<ICommunicationServerListView, CommunicationServer>, ICommunicationServerListViewPresenter, ICommunicationServerListViewEvents
    {
        protected CommunicationServerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Each server state the grid can show has its own tooltip text, from active and
            // inactive to restart-required and unknown.
            TypedView.GridColumnAddressCaption = CommunicationServerViewLocalization.AddressText;
            TypedView.GridColumnPortCaption = CommunicationServerViewLocalization.PortText;
            TypedView.GridColumnSecurityModeCaption = CommunicationServerViewLocalization.SecurityModeText;
            TypedView.GridColumnConnectionStateDescriptionCaption = CommunicationServerViewLocalization.ConnectionStateText;
            TypedView.MessageCommunicationServerRestartRequiredText = CommunicationServerViewLocalization.RestartRequiredMessageText;
            TypedView.ButtonRestartCommunicationServerText = CommunicationServerViewLocalization.RestartText;
            TypedView.TooltipCommunicationServerActiveText = CommunicationServerViewLocalization.ActiveText;
            TypedView.TooltipCommunicationServerInactiveText = CommunicationServerViewLocalization.InactiveText;
            TypedView.TooltipCommunicationServerOtherDatabaseText = CommunicationServerViewLocalization.OtherDatabaseText;
            TypedView.TooltipCommunicationServerMainDatabaseConnectionProblemText = CommunicationServerViewLocalization.MainDatabaseConnectionProblemText;
            TypedView.TooltipCommunicationServerIncompatibleVersionText = CommunicationServerViewLocalization.IncompatibleVersionText;
            TypedView.TooltipCommunicationServerRestartRequiredText = CommunicationServerViewLocalization.RestartRequiredText;
            TypedView.TooltipCommunicationServerUnknownStateText = CommunicationServerViewLocalization.UnknownStateText;
        }

        private ICommunicationServerProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>();

        protected override IList<CommunicationServer> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override CommunicationServer GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CommunicationServer[] entities)
        {
            // Both the mode names and the entities are copied with ToList and ToArray before they
            // reach the view, so the view never holds the caller's array.
            TypedView.FillSecurityModes(CommunicationServerChannel.SecurityModes().ToList());
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter is created without run parameters.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICommunicationServerAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID travels as its decimal string, so 12 becomes "12" and is passed as the edit
            // presenter's run parameters.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICommunicationServerEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(CommunicationServer entity)
        {
            // The two false arguments go to the proxy as given, and the method reports success
            // whenever Delete returns without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            // Testing here simply refreshes the list.
            OnRefreshCommand();
        }

        /// <summary>
        /// Asks the selected server to restart; once it acknowledged, it no longer needs one.
        /// </summary>
        public void OnRestartCommunicationServer()
        {
            int? id = SelectedRowId;
            // With no row selected, nothing happens.
            if (id == null)
                return;

            // The server is read again from storage rather than taken from the row, so the
            // RestartRequired check sees the stored value.
            CommunicationServer server = Proxy.GetById(id.Value);
            // A null reply, or a server whose RestartRequired was already false, ends the method
            // here with nothing written.
            if (CommunicationServerChannel.SendCommand(Services, View, server, "RESTART") == null || !server.RestartRequired)
                return;

            server.RestartRequired = false;
            Proxy.Update(server);
            // After the write, the selected row is redrawn from the server's ID.
            UpdateSelectedRow(server.ID);
        }
    }
}
