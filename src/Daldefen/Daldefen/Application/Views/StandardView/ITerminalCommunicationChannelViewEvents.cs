/*
 * Dialog events: close, test, and cancelling the processing that is running.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalCommunicationChannelViewEvents : IDialogViewEvents
    {
        void OnCloseCommand();
        void OnTestCommand();
        void OnCancelProcessingCommand();
    }
}
