/*
 * Shows one terminal read-only as the details part of the terminal screen. The entity is loaded by
 * ID from the server through the terminal proxy and handed whole to the view. LocalizeView first
 * fills the view's labels, groups and grid columns with texts from TerminalViewLocalization. Those
 * texts are shared, so editing one there also changes the list and dialogs that use it.
 */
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

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is made from
        /// outside; the arguments pass unchanged to the base.
        /// </summary>
        public static ITerminalDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TerminalDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The base localization runs first, then each caption is set; any label not assigned here
        /// keeps whatever text the view already holds.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.LabelName = TerminalViewLocalization.NameText;
            TypedView.LabelDescription = TerminalViewLocalization.DescriptionText;
            TypedView.LabelIsActive = TerminalViewLocalization.IsActiveText;
            TypedView.LabelTaid = TerminalViewLocalization.TaidText;
            TypedView.GroupGeneralText = TerminalViewLocalization.GroupGeneralText;
            TypedView.LabelCommunicationType = TerminalViewLocalization.CommunicationTypeLabel;
            TypedView.LabelCommunicationAddressIP = TerminalViewLocalization.AddressIPLabel;
            TypedView.LabelCommunicationAddressIPPort = TerminalViewLocalization.PortLabel;
            TypedView.LabelCommunicationPassword = TerminalViewLocalization.PasswordLabel;
            TypedView.LabelCommunicationComPort = TerminalViewLocalization.ComPortLabel;
            // The additional-terminal item shares its text with the list's IsAdditional column.
            TypedView.LabelItemAddTerminal = TerminalViewLocalization.IsAdditionalText;
            // The default-mode label uses DefaultModeText, not the DaldefenModeLabel given to the
            // PR602LCD add and edit fields.
            TypedView.LabelDefaultDALDEFENMode = TerminalViewLocalization.DefaultModeText;
            TypedView.LabelTabGroupAdditionalDALDEFENModesText = TerminalViewLocalization.AdditionalModesText;
            TypedView.LabelTimeToEntryText = TerminalViewLocalization.TimeToEntryText;
            TypedView.LabelTimeToCloseText = TerminalViewLocalization.TimeToCloseText;
            // Grid column captions use the texts without a trailing colon, unlike the field labels
            // above.
            TypedView.GridColumnfnKeyText = TerminalViewLocalization.FunctionKeyText;
            TypedView.GridColumnFunctionTypeText = TerminalViewLocalization.FunctionTypeText;
            TypedView.GridColumnDaldefenTypeText = TerminalViewLocalization.DaldefenModeText;
            TypedView.LabelItemFotoRegistryText = TerminalViewLocalization.FotoRegistryText;
            TypedView.LabelItemEyeRecognizeText = TerminalViewLocalization.EyeRecognizeText;
            // Group captions take the colon-ended texts.
            TypedView.LabelControlGroupAdditionalConfiguration = TerminalViewLocalization.AdditionalConfigurationText;
            TypedView.LabelControlGroupConfigurationInfo = TerminalViewLocalization.ConfigurationText;
            TypedView.LabelControlGroupCommunicationInfo = TerminalViewLocalization.CommunicationText;
            TypedView.LabeltControlGroupAccessControlText = TerminalViewLocalization.AccessControlText;
            TypedView.LabelControlGroupImputLinesText = TerminalViewLocalization.InputLinesText;
            TypedView.LabelGroupOutputLinesText = TerminalViewLocalization.OutputLinesText;
        }

        /// <summary>
        /// Resolved through the server proxy on every access, not cached.
        /// </summary>
        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        protected override Terminal GetEntityById(int id)
        {
            // Each call asks the server again, so a refresh shows the currently stored terminal.
            return Proxy.GetById(id);
        }

        protected override void FillControls(Terminal entity)
        {
            // The view receives the whole entity; this presenter reads none of its fields.
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // Only reloads the terminal from the server; no connection test runs.
            OnRefreshCommand();
        }
    }
}
