/*
 * Grid of the breaks in a calendar day type, filled with the breaks and the attendance type
 * lookup; PatentIsInBuild is a set-only flag the presenter pushes in.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeBreakListView : IListView
    {
        new ICalendarDayTypeBreakListViewEvents EventsHandler { get; set; }
        void FillControls(IList<CalendarDayTypeBreak> calendarDayTypeBreaks);
        void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        bool PatentIsInBuild { set; }
        string GridColumnFromCaption { get; set; }
        string GridColumnToCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
    }
}
