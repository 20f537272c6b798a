/*
 * Joins IMasterDetailsView with the calendar header and tab texts, and narrows EventsHandler to
 * the calendar events type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarMasterDetailsView : IMasterDetailsView, ICalendarMasterDetailsViewLocalizableElements
    {
        new ICalendarMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
