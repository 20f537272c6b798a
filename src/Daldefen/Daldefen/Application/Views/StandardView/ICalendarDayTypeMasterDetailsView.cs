/*
 * Declares the master-details view for calendar day types. It has set-only texts for the list
 * header, the details header and four tabs: details, breaks, overtime and hours at work.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeMasterDetailsView : IMasterDetailsView
    {
        new ICalendarDayTypeMasterDetailsViewEvents EventsHandler { get; set; }
        string ListCalendarDayTypeHeaderText { set; }
        string DetailsCalendarDayTypeHeaderText { set; }
        string TabDetailsText { set; }
        string TabBreaksText { set; }
        string TabOvertimeText { set; }
        string TabHoursAtWorkText { set; }
    }
}
