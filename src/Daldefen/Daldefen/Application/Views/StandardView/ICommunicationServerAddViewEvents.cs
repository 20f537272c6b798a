/*
 * Extends the add-view events of the communication server with parameterless test, discovery and
 * test-connection commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnDiscoveryCommunicationServers();
        void OnTestConnectionCommand();
    }
}
