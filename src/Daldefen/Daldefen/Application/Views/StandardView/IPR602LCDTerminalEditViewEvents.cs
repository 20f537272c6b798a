/*
 * Adds test, connection-test and find-terminals commands to the standard edit-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IPR602LCDTerminalEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnConnectionTest();
        void OnFindTerminals();
    }
}
