/*
 * Adds clear, undelete, selection change and export callbacks, plus OnTestCommand, to the base
 * list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorListViewEvents : IListViewEvents
    {
        void OnClearEventLogCommand();
        void OnTestCommand();
        void OnUndelEventLogCommand();
        void OnSelectedEventLogEntryMonitorChanged();
        void OnExportCommand();
    }
}
