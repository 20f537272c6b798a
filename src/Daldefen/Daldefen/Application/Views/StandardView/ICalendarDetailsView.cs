/*
 * Declares the read-only details view of a calendar. FillControls loads one Calendar entity, and
 * set-only texts label its name, year, number of years, description, continuous flag and general
 * group.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDetailsView : IDetailsView
    {
        new ICalendarDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Domain.Entities.Calendar calendar);
        string LabelName { set; }
        string LabelYear { set; }
        string LabelNumberOfYears { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelIsContinuousCalendar { set; }
    }
}
