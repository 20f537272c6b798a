/*
 * Conflict view for a break: FillControls shows the original, current and stored versions and
 * FillAttendanceTypes the lookup for their type column. Unlike the absence type conflict view, its
 * column captions sit on the interface itself.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeBreakOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new ICalendarDayTypeBreakOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayTypeBreak orginal, CalendarDayTypeBreak current, CalendarDayTypeBreak stored);
        void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        string GridColumnFromCaption { get; set; }
        string GridColumnToCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
    }
}
