/*
 * Declares the list view of calendars, with read-write year captions and set-only copy and
 * edit-days button texts.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarListView : IListView
    {
        new ICalendarListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// This takes an array rather than the IList used by the day-type views.
        /// </summary>
        void FillControls(Calendar[] calendars);
        string GridColumnYearCaption { get; set; }
        string GridColumnNumberOfYearsCaption { get; set; }
        string ButtonCopyText { set; }
        string ButtonEditDaysText { set; }
    }
}
