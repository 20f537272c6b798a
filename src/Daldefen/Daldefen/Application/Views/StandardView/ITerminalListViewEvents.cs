/*
 * Terminal list events: a test command, sending configuration and reading events for either all
 * terminals or the selected one, and recovering removed events from the selected terminal.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ITerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnSendConfigurationToAllCommand();
        void OnReadEventsFromAllTerminalsCommand();
        void OnRecoverRemovedEventsFromSelectedTerminalCommand();
        void OnSendConfigurationToSelectedTerminalCommand();
        void OnReadEventsFromSelectedTerminalCommand();
    }
}
