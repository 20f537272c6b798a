/*
 * Defines the conflict view for a range attendance type. FillControls receives three versions of
 * the entity so that they can be shown against each other.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IRangeAttendanceTypeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IRangeAttendanceTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The parameter order is orginal, current, stored. Passing them in a different order would
        /// put each version under the wrong heading.
        /// </summary>
        void FillControls(RangeAttendanceType orginal, RangeAttendanceType current, RangeAttendanceType stored);
        void FillEventTypes(IList<EventType> eventTypes);
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        /// <summary>
        /// Compared with the list view, this view has no caption for an IsBrake column.
        /// </summary>
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
    }
}
