/*
 * Adds a parameterless OnTestCommand callback to the base details-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
