/*
 * Adds a terminal whose type is always PR602LCD. FillView fills the view's look-up lists and sets
 * defaults with TCP/IP as the communication type. ReadEntity builds a new terminal from every
 * field of the form, Validate checks the name, and InsertEntity adds the terminal through the
 * terminal proxy service. Two commands help with setup: OnConnectionTest tests the typed address
 * and port, and OnFindTerminals fills the TAID, communication type, address and port from a
 * terminal found on the network.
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

    public class PR602LCDTerminalAddViewPresenter : AddViewPresenter<IPR602LCDTerminalAddView, Terminal>, IPR602LCDTerminalAddViewPresenter, IPR602LCDTerminalAddViewEvents
    {
        protected PR602LCDTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IPR602LCDTerminalAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PR602LCDTerminalAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// After the shared field captions, the two tab names are set.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            TerminalViewLocalization.LocalizeFields(TypedView);
            TypedView.MainTerminalTabName = TerminalViewLocalization.MainTerminalText;
            TypedView.AdditionalTerminalTabName = TerminalViewLocalization.AdditionalTerminalText;
        }

        private ITerminalProxyService Proxy => Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

        /// <summary>
        /// The line-function lists and both tables are given empty, and only the event types come
        /// from the server. The event types are fetched from the server proxy on every call.
        /// </summary>
        public override void FillView()
        {
            TypedView.FillDictionaries(new List<LineFunction>(), new List<LineFunction>(), new System.Data.DataTable(), new System.Data.DataTable(),
                Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>().GetAll(), TerminalDictionaries.CommunicationTypes());
            // The defaults preselect TcpIp as the communication type; the other fields keep a new
            // terminal's values.
            TypedView.SetDefaultValues(new Terminal { CommunicationType = TerminalDictionaries.TcpIp });
        }

        /// <summary>
        /// Builds a fresh terminal from the form, with the type fixed to PR602LCD in code.
        /// OnFindTerminals uses it too, to keep what was typed.
        /// </summary>
        protected override Terminal ReadEntity()
        {
            return new Terminal
            {
                Name = TypedView.FullName,
                Description = TypedView.Description,
                TerminalTAID = TypedView.TerminalTAID,
                IsActive = TypedView.IsActive,
                DefaultDaldefenModeID = TypedView.DefaultDaldefenModeID,
                CommunicationIPAddress = TypedView.CommunicationIPAddress,
                CommunicationPassword = TypedView.CommunicationPassword,
                CommunicationIPPortNumber = TypedView.CommunicationIPPortNumber,
                CommunicationSerialPortNumber = TypedView.CommunicationSerialPortNumber,
                CommunicationType = TypedView.CommunicationType,
                WinterSummerTime = TypedView.WinterSummerTime,
                TimeToInput = TypedView.EditTimeToInput,
                TimeToClose = TypedView.EditTimeToClose,
                TerminalType = (int)Common.TerminalTypes.PR602LCD,
            };
        }

        /// <summary>
        /// Returns the int from the proxy's Add unchanged.
        /// </summary>
        protected override int InsertEntity(Terminal entity)
        {
            return Proxy.Add(entity);
        }

        /// <summary>
        /// Only the name is validated, under the key "Name".
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Terminal entity)
        {
            return ValidateName("Name", entity.Name);
        }

        /// <summary>
        /// Only clears any info message.
        /// </summary>
        public void OnTestCommand()
        {
            View.HideInfo();
        }

        /// <summary>
        /// Tests the address and port as they stand in the form, whether saved or not.
        /// </summary>
        public void OnConnectionTest()
        {
            TerminalNetwork.ShowTest(View, TypedView.CommunicationIPAddress, TypedView.CommunicationIPPortNumber);
        }

        /// <summary>
        /// The terminal picked from those found gives its TAID, address and port; what else was
        /// typed stays.
        /// </summary>
        public void OnFindTerminals()
        {
            // Null means nothing was picked, and then the form is left untouched.
            CheckableTerminal found = TerminalNetwork.FindAndChoose(Services, View);
            if (found == null)
                return;

            // The form is read back first because SetDefaultValues rewrites every field. Without
            // this, the name, password and other typed values would be lost.
            Terminal terminal = ReadEntity();
            terminal.TerminalTAID = found.TerminalTAID;
            terminal.CommunicationType = found.CommunicationType;
            terminal.CommunicationIPAddress = found.CommunicationIPAddress;
            terminal.CommunicationIPPortNumber = found.CommunicationIPPortNumber;
            TypedView.SetDefaultValues(terminal);
        }
    }
}
