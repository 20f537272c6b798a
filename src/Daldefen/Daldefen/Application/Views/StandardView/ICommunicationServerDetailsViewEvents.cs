/*
 * Extends the details events of the communication server with parameterless test and
 * restart-server commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
        void OnRestartCommunicationServer();
    }
}
