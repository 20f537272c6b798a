/*
 * Drives the dialog that adds a communication server. It localizes the fields and fills the
 * security-mode list and the starting values. It then builds a new CommunicationServer from what
 * the user typed, checks it with CommunicationServerChannel.Validate and stores it through the
 * communication-server proxy. Two helper commands reach the network before anything is saved:
 * discovery can fill in the address and port, and a connection test tries the typed address, port
 * and mode.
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

    public class CommunicationServerAddViewPresenter : AddViewPresenter<ICommunicationServerAddView, CommunicationServer>, ICommunicationServerAddViewPresenter, ICommunicationServerAddViewEvents
    {
        protected CommunicationServerAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how a presenter of this type is
        /// built from outside the class hierarchy.
        /// </summary>
        public static ICommunicationServerAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The labels and buttons take their texts before the view loads.
        /// </summary>
        public override void LocalizeView()
        {
            // The base texts are set first and the shared field texts after, so a label both of
            // them set ends with the shared text.
            base.LocalizeView();
            CommunicationServerViewLocalization.LocalizeFields(TypedView);
        }

        private ICommunicationServerProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>();

        public override void FillView()
        {
            // The modes are listed before the defaults are applied. The defaults come from a
            // freshly constructed CommunicationServer, so they are whatever its constructor and
            // initializers set.
            TypedView.FillSecurityModes(CommunicationServerChannel.SecurityModes());
            TypedView.SetDefaultValues(new CommunicationServer());
        }

        protected override CommunicationServer ReadEntity()
        {
            // Only these fields come from the view; the ID and every other field keep the values
            // of a new object.
            return new CommunicationServer
            {
                Name = TypedView.ServerName,
                // A server the user adds is in use: the status monitor shows it active.
                IsActive = true,
                Description = TypedView.Description,
                ServiceAddress = TypedView.ServiceAddress,
                ServicePort = TypedView.ServicePort,
                SecurityMode = TypedView.SecurityMode,
            };
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CommunicationServer entity)
        {
            return CommunicationServerChannel.Validate(entity);
        }

        protected override int InsertEntity(CommunicationServer entity)
        {
            // The int that Proxy.Add returns is passed straight back to the base class.
            return Proxy.Add(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnDiscoveryCommunicationServers()
        {
            // A null result means nothing was picked, and the fields stay as they were; otherwise
            // Item1 is the address and Item2 the port.
            Tuple<string, int> server = CommunicationServerChannel.Discover(Services, View);
            if (server == null)
                return;

            TypedView.ServiceAddress = server.Item1;
            TypedView.ServicePort = server.Item2;
        }

        public void OnTestConnectionCommand()
        {
            // The test uses the unsaved values in the fields, so a server can be checked before it
            // is added.
            CommunicationServerChannel.TestConnection(Services, View, TypedView.ServiceAddress, TypedView.ServicePort, TypedView.SecurityMode);
        }
    }
}
