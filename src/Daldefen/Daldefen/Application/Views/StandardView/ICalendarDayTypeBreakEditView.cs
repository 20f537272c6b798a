/*
 * Edit form for one break in a calendar day type: it loads the break and the allowed attendance
 * types, and returns the chosen type with From and To times.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeBreakEditView : IEditView
    {
        new ICalendarDayTypeBreakEditViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayTypeBreak calendarDayTypeBreak);
        void FillAttendanceTypes(IList<RangeAttendanceType> types);
        /// <summary>
        /// Nullable; the combo's null text covers no type.
        /// </summary>
        int? AttendanceTypeID { get; }
        TimeValue From { get; }
        TimeValue To { get; }
        string LabelAttendanceType { set; }
        string LabelFrom { set; }
        string LabelTo { set; }
        string ComboBoxAttendanceTypeNullText { set; }
    }
}
