/*
 * Declares the list view for the hours-at-work rows of a calendar day type. A caller fills the
 * grid rows and the attendance-type look-up, and can set and read back four column captions.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeHoursAtWorkListView : IListView
    {
        /// <summary>
        /// This hides the base EventsHandler with a narrower type. A class that implements this
        /// interface must therefore also implement the base interface's EventsHandler explicitly.
        /// </summary>
        new ICalendarDayTypeHoursAtWorkListViewEvents EventsHandler { get; set; }
        void FillControls(System.Collections.Generic.IList<CalendarDayTypeHoursAtWork> calendarDayTypeHoursAtWorks);
        void FillAttendanceTypes(System.Collections.Generic.IList<AttendanceTypeBase> attendanceTypes);
        /// <summary>
        /// Set-only, so a caller can push this flag in but never read it back through this
        /// interface.
        /// </summary>
        bool PatentIsInBuild { set; }
        string GridColumnMinCaption { get; set; }
        string GridColumnMaxCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
        string GridColumnNotCountWhenAboveMaxCaption { get; set; }
    }
}
