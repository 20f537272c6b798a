/*
 * Defines the grid that lists range attendance types. FillControls takes an array of entities, and
 * FillEventTypes supplies the event-type list alongside it.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IRangeAttendanceTypeListView : IListView
    {
        new IRangeAttendanceTypeListViewEvents EventsHandler { get; set; }
        void FillControls(RangeAttendanceType[] rangeAttendanceTypes);
        void FillEventTypes(System.Collections.Generic.IList<EventType> eventTypes);
        /// <summary>
        /// Unlike the dialog labels, these column captions have both getters and setters.
        /// </summary>
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
        string GridColumnIsBrakeCaption { get; set; }
    }
}
