/*
 * Runs the communication dialog for a list of terminals. The caller passes the terminals and
 * whether to send configuration or read events in a TerminalCommunicationChannelViewParameters.
 * FillView lists the terminals, and once the dialog loads, a pool task sends one command per
 * terminal through the communication server and reports each result in the grid and log. The user
 * can stop the loop between terminals, and the close button becomes active only when the loop
 * ends. Every way of closing reports Canceled except OnOkCommand.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal.TerminalChannel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;
    using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class TerminalCommunicationChannelViewPresenter : DialogViewPresenter<ITerminalCommunicationChannelView>, ITerminalCommunicationChannelViewPresenter, ITerminalCommunicationChannelViewEvents
    {
        protected TerminalCommunicationChannelViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITerminalCommunicationChannelViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TerminalCommunicationChannelViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// View is cast to its typed interface through object, so a mismatched view fails only at
        /// run time, on first use.
        /// </summary>
        protected ITerminalCommunicationChannelView TypedView => (ITerminalCommunicationChannelView)(object)View;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TerminalViewLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// The dialog's parameters; the cast throws at run time if the caller passed any other
        /// type.
        /// </summary>
        private TerminalCommunicationChannelViewParameters TypedParameters => (TerminalCommunicationChannelViewParameters)Parameters;

        public override void FillView()
        {
            // Fills the grid with the terminals to process and with the names of the communication
            // types.
            TypedView.FillControls(TypedParameters.Terminals, TerminalDictionaries.CommunicationTypes());
        }

        /// <summary>
        /// Once the dialog shows, each terminal's command goes to the communication server, and
        /// the dialog shows how it went.
        /// </summary>
        public override void OnLoaded()
        {
            base.OnLoaded();
            // Process runs on a thread-pool thread, so OnLoaded returns without waiting for any
            // terminal.
            Task.Run(() => Process());
        }

        /// <summary>
        /// Sends the configuration to, or reads the events of, each terminal through the
        /// communication server; then the dialog may be closed.
        /// </summary>
        public void Process()
        {
            // Any operation other than Send is treated as reading events.
            bool send = TypedParameters.OperationType == OperationType.Send;
            foreach (Domain.Entities.Terminal terminal in TypedParameters.Terminals)
            {
                // Cancellation is checked only before each terminal, so a command already sent is
                // finished and reported first.
                if (TypedView.CanceledProcessing)
                    break;

                // The command is the word followed by the terminal's ID, e.g. "READ_EVENTS 7" for
                // terminal 7; a null reply means no server answered.
                string reply = CommunicationServerChannel.SendToAnyServer(Services, (send ? "SEND_CONFIGURATION " : "READ_EVENTS ") + terminal.ID);
                TypedView.UpdateConnectionStatus(terminal.ID, reply != null);
                // Progress is set to 100 whether or not a server answered.
                TypedView.UpdateTerminalProgress(terminal.ID, 100);
                // On a read, the count shown is the reply's last space-separated word, so a reply
                // "X 12" shows 12 in EventsReadText.
                if (reply == null)
                    TypedView.UpdateTerminalConnectionLogInfo(terminal.ID, TerminalLocalization.NoServerAnsweringText, Color.Red);
                else
                    TypedView.UpdateTerminalConnectionLogInfo(terminal.ID, send ? TerminalLocalization.ConfigurationSentText : string.Format(TerminalLocalization.EventsReadText, reply.Split(' ').Last()), Color.Green);
            }
            // Reached after the loop, whether it ran through every terminal or stopped on
            // cancellation; with an empty list it is reached at once.
            TypedView.SetCloseButtonAsActive();
        }

        public void OnCloseCommand()
        {
            // Closing reports Canceled, the same as cancelling, never Success.
            OnCancelCommand();
        }

        public void OnTestCommand()
        {
            // Only hides the view's info area; no connection test runs here.
            View.HideInfo();
        }

        public void OnCancelProcessingCommand()
        {
            // Closes the dialog as Canceled; the running loop itself stops only when the view
            // reports CanceledProcessing.
            OnCancelCommand();
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
