namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Asks the communication server to read again the events of a date range that were removed
    /// from the terminal (the dialog's parameters); OK sends it, the dialog stays open when no
    /// server answered.
    /// </summary>
    public class RecoveryEventsViewPresenter : DialogViewPresenter<IRecoveryEventsView>, IRecoveryEventsViewPresenter, IDialogViewEvents
    {
        protected RecoveryEventsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRecoveryEventsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RecoveryEventsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnOkCommand()
        {
            IRecoveryEventsView view = (IRecoveryEventsView)(object)View;
            Terminal terminal = (Terminal)Parameters;
            string command = string.Format("RECOVER_EVENTS {0} {1:yyyy-MM-dd} {2:yyyy-MM-dd}", terminal.ID, view.DateFrom, view.DateTo);
            if (CommunicationServerChannel.SendToAnyServer(Services, command) == null)
            {
                View.ShowError(TerminalLocalization.NoServerAnsweringText);
                return;
            }

            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
