/*
 * Contract for a master-details screen of absence requests: it narrows EventsHandler to the
 * absence request events, exposes a calendar details view, and takes set-only captions for its
 * headers and tabs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestMasterDetailsView : IMasterDetailsView
    {
        new IAbsenceRequestMasterDetailsViewEvents EventsHandler { get; set; }
        IAbsenceRequestCalendarDetailsView CalendarDetailsView { get; }
        string AbsenceRequestListHeaderText { set; }
        string AbsenceRequestDetailsHeaderText { set; }
        string AbsenceRequestCalendarHeaderText { set; }
        string TabDetailsText { set; }
        string TabEmployeeAbsencesText { set; }
    }
}
