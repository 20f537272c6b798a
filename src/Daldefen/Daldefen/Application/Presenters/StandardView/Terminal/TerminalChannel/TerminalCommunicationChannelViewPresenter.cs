namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal.TerminalChannel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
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

        protected ITerminalCommunicationChannelView TypedView => (ITerminalCommunicationChannelView)(object)View;

        public void OnCloseCommand()
        {
            OnCancelCommand();
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnCancelProcessingCommand()
        {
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
