/*
 * Declares the view for an optimistic-concurrency conflict on one hours-at-work row. It receives
 * the original, current and stored copies of the entity, an attendance-type look-up and four
 * read-write column captions.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeHoursAtWorkOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The three copies come in the order original, current, stored, and every argument has the
        /// same entity type. Swapped arguments still compile, so callers must keep this order
        /// themselves.
        /// </summary>
        void FillControls(CalendarDayTypeHoursAtWork orginal, CalendarDayTypeHoursAtWork current, CalendarDayTypeHoursAtWork stored);
        /// <summary>
        /// This takes RangeAttendanceType, whereas the matching list view fills from
        /// AttendanceTypeBase.
        /// </summary>
        void FillAttendanceTypes(System.Collections.Generic.IList<RangeAttendanceType> attendanceTypes);
        string GridColumnMinCaption { get; set; }
        string GridColumnMaxCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
        string GridColumnNotCountWhenAboveMaxCaption { get; set; }
    }
}
