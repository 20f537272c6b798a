/*
 * Terminal add events: a test command, a connection test and a search for terminals.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IPR602LCDTerminalAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnConnectionTest();
        void OnFindTerminals();
    }
}
