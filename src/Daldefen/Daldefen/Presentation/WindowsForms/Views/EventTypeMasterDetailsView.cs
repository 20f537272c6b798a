/*
 * Builds the event type screen in its constructor. An event type list becomes the master part and
 * an event type details view the single tab, both given to the TabbedMasterDetailsView base.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The list above, the selected row's details below (tabs: Szczegóły).
    /// </summary>
    public class EventTypeMasterDetailsView : TabbedMasterDetailsView, IEventTypeMasterDetailsView
    {
        private EventTypeListView eventTypeListView;
        private EventTypeDetailsView eventTypeDetailsView;

        public EventTypeMasterDetailsView()
        {
            // The name column caption comes from EventTypeLocalization.NameText rather than a
            // literal.
            eventTypeListView = new EventTypeListView { Name = "eventTypeListView", GridColumnNameCaption = Dratara.Daldefen.Application.Presenters.StandardView.EventTypeLocalization.NameText };
            eventTypeDetailsView = new EventTypeDetailsView { Name = "eventTypeDetailsView" };
            SetList(eventTypeListView, "Typy zdarzeń");
            AddTab(eventTypeDetailsView, "Szczegóły", "Szczegóły");
            Name = "EventTypeMasterDetailsView";
        }
    }
}
