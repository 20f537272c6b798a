/*
 * Declares the optimistic-concurrency view for one overtime rule. It shows the original, current
 * and stored copies and fills only an OvertimeType look-up.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new ICalendarDayTypeOvertimeOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The arguments all share one type and are taken in the order original, current, stored,
        /// so swapping them still compiles.
        /// </summary>
        void FillControls(CalendarDayTypeOvertime orginal, CalendarDayTypeOvertime current, CalendarDayTypeOvertime stored);
        /// <summary>
        /// There is no rejected-type fill here, unlike the list and edit views.
        /// </summary>
        void FillAttendanceTypes(IList<OvertimeType> attendanceTypes);
        string GridColumnFromCaption { get; set; }
        string GridColumnToCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
        string GridColumnOvertimeCountTypeCaption { get; set; }
    }
}
