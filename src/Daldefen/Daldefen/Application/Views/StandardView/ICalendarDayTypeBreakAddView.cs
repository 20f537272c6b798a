using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds a break to a calendar day type: its attendance type and time range.
    /// </summary>
    public interface ICalendarDayTypeBreakAddView : IAddView
    {
        void SetDefaultValues(CalendarDayTypeBreak calendarDayTypeBreak);
        void FillAttendanceTypes(IList<RangeAttendanceType> items);
        int? AttendanceTypeID { get; }
        TimeValue From { get; }
        TimeValue To { get; }
    }
}
