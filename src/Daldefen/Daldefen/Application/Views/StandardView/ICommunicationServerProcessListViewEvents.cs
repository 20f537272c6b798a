/*
 * Extends the list events of the process list with parameterless test, start-process and
 * stop-process commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerProcessListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnStartProcessCommand();
        void OnStopProcessCommand();
    }
}
