/*
 * Holds set-only texts for the two calendar headers and the details and date-list tabs.
 * ICalendarMasterDetailsView inherits them.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarMasterDetailsViewLocalizableElements
    {
        string ListCalendarHeaderText { set; }
        string DetailsCalendarHeaderText { set; }
        string TabDetailsText { set; }
        string TabDateListText { set; }
    }
}
