/*
 * Adds undelete, filter editing, selection change, export, accept, reject and date range callbacks
 * to the list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnUndelEventLogCommand();
        void OnEditEventLogFilterCommand();
        void OnSelectedEventLogEntryChanged();
        void OnExportCommand();
        void OnAcceptCommand();
        void OnRejectCommand();
        void OnChangeDateRangeCommand();
    }
}
