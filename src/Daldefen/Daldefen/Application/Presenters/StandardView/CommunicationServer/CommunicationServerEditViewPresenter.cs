/*
 * Drives the dialog that edits a stored communication server. It loads the server by ID, shows it
 * with the security modes and copies the edited fields back onto the loaded entity. It then
 * validates the entity with the same CommunicationServerChannel.Validate the add dialog uses and
 * saves it through the proxy. Discovery and the connection test work on the typed values, as in
 * the add dialog.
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

    public class CommunicationServerEditViewPresenter : EditViewPresenter<ICommunicationServerEditView, CommunicationServer>, ICommunicationServerEditViewPresenter, ICommunicationServerEditViewEvents
    {
        protected CommunicationServerEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICommunicationServerEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CommunicationServerEditViewPresenter(services, viewRunParameters);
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
            base.LocalizeView();
            CommunicationServerViewLocalization.LocalizeFields(TypedView);
        }

        private ICommunicationServerProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>();

        protected override CommunicationServer GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CommunicationServer entity)
        {
            // The mode list is refilled each time the controls are filled, before the entity is
            // shown.
            TypedView.FillSecurityModes(CommunicationServerChannel.SecurityModes());
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Only these five fields are overwritten; IsActive, RestartRequired and the ID keep the
        /// values loaded from storage.
        /// </summary>
        protected override void ReadEntity(CommunicationServer entity)
        {
            // This view names the field CommunicationServerName, where the add view has
            // ServerName.
            entity.Name = TypedView.CommunicationServerName;
            entity.ServiceAddress = TypedView.ServiceAddress;
            entity.ServicePort = TypedView.ServicePort;
            entity.SecurityMode = TypedView.SecurityMode;
            entity.Description = TypedView.Description;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CommunicationServer entity)
        {
            return CommunicationServerChannel.Validate(entity);
        }

        protected override void UpdateEntity(CommunicationServer entity)
        {
            // Saves the whole entity through the proxy in one call.
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnDiscoveryCommunicationServers()
        {
            // As in the add dialog, a null result leaves the fields alone; otherwise Item1 goes to
            // the address and Item2 to the port.
            Tuple<string, int> server = CommunicationServerChannel.Discover(Services, View);
            if (server == null)
                return;

            TypedView.ServiceAddress = server.Item1;
            TypedView.ServicePort = server.Item2;
        }

        public void OnTestConnectionCommand()
        {
            // The values tested are the ones in the fields, which may differ from what is stored
            // until the dialog is saved.
            CommunicationServerChannel.TestConnection(Services, View, TypedView.ServiceAddress, TypedView.ServicePort, TypedView.SecurityMode);
        }
    }
}
