/*
 * Builds the event log screen once, in its constructor. An event log entry list becomes the master
 * part and an event log entry details view its only tab, both handed to the
 * TabbedMasterDetailsView base through SetList and AddTab.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class EventLogEntryMasterDetailsView : TabbedMasterDetailsView, IEventLogEntryMasterDetailsView
    {
        /// <summary>
        /// Both child views are created here and kept in these fields for as long as this view
        /// exists.
        /// </summary>
        private EventLogEntryListView eventLogEntryListView;
        private EventLogEntryDetailsView eventLogEntryDetailsView;

        public EventLogEntryMasterDetailsView()
        {
            eventLogEntryListView = new EventLogEntryListView { Name = "eventLogEntryListView" };
            eventLogEntryDetailsView = new EventLogEntryDetailsView { Name = "eventLogEntryDetailsView" };
            SetList(eventLogEntryListView, "Rejestr zdarzeń");
            AddTab(eventLogEntryDetailsView, "Szczegóły", "Szczegóły");
            Name = "EventLogEntryMasterDetailsView";
        }
    }
}
