namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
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
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class TerminalDetailsViewPresenter : DetailsViewPresenter<ITerminalDetailsView, Terminal>, ITerminalDetailsViewPresenter, ITerminalDetailsViewEvents
    {
        protected TerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITerminalDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TerminalDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The columns, buttons and labels take their texts before the view loads.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.LabelName = TerminalLocalization.NameText;
            TypedView.LabelTaid = TerminalLocalization.TaidText;
            TypedView.LabelIsActive = TerminalLocalization.IsActiveText;
            TypedView.LabelDescription = TerminalLocalization.DescriptionText;
            TypedView.GroupGeneralText = TerminalLocalization.GeneralText;
            TypedView.LabelCommunicationType = TerminalLocalization.CommunicationTypeText;
            TypedView.LabelCommunicationAddressIP = TerminalLocalization.AddressIPText;
            TypedView.LabelCommunicationAddressIPPort = TerminalLocalization.PortText;
            TypedView.LabelCommunicationPassword = TerminalLocalization.PasswordText;
            TypedView.LabelCommunicationComPort = TerminalLocalization.ComPortText;
            TypedView.LabelDefaultDALDEFENMode = TerminalLocalization.DaldefenModeText;
        }

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        protected override Terminal GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Terminal entity)
        {
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
