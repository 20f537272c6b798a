/*
 * Extends the list events of the communication server with parameterless test and restart-server
 * commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnRestartCommunicationServer();
    }
}
