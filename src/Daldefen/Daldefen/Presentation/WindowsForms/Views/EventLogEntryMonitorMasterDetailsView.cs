/*
 * Builds the event monitor screen once, in its constructor. An event monitor list becomes the
 * master part and a monitor details view its only tab, both handed to the TabbedMasterDetailsView
 * base through SetList and AddTab.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class EventLogEntryMonitorMasterDetailsView : TabbedMasterDetailsView, IEventLogEntryMonitorMasterDetailsView
    {
        private EventLogEntryMonitorListView eventLogEntryMonitorListView;
        private EventLogEntryMonitorDetailsView eventLogEntryMonitorDetailsView;

        public EventLogEntryMonitorMasterDetailsView()
        {
            eventLogEntryMonitorListView = new EventLogEntryMonitorListView { Name = "eventLogEntryMonitorListView" };
            eventLogEntryMonitorDetailsView = new EventLogEntryMonitorDetailsView { Name = "eventLogEntryMonitorDetailsView" };
            // The list goes in first under its own caption, and AddTab then adds the details view
            // under the Szczegóły caption.
            SetList(eventLogEntryMonitorListView, "Monitor zdarzeń");
            AddTab(eventLogEntryMonitorDetailsView, "Szczegóły", "Szczegóły");
            Name = "EventLogEntryMonitorMasterDetailsView";
        }
    }
}
