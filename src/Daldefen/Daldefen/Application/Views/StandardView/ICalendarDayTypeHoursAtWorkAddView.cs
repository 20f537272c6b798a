using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds hours at work of a calendar day type: attendance type, time range, minimum and maximum.
    /// </summary>
    public interface ICalendarDayTypeHoursAtWorkAddView : IAddView
    {
        void SetDefaultValues(CalendarDayTypeHoursAtWork hoursAtWork);
        void FillAttendanceTypes(IList<RangeAttendanceType> items);
        int? AttendanceTypeID { get; }
        TimeValue From { get; }
        TimeValue To { get; }
        TimeValue Min { get; }
        TimeValue Max { get; }
        bool NotCountWhenAboveMax { get; }
    }
}
