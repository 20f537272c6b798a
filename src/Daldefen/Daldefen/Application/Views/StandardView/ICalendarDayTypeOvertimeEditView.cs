/*
 * Declares the edit view for an existing overtime rule. FillControls loads a
 * CalendarDayTypeOvertime, the three look-ups are filled as in the add view, and the edited values
 * are read back through get-only properties.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeEditView : IEditView, ICalendarDayTypeOvertimeFieldTexts
    {
        new ICalendarDayTypeOvertimeEditViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayTypeOvertime calendarDayTypeOvertime);
        void FillRejectedAttendanceTypes(System.Collections.Generic.IList<RangeAttendanceType> types);
        void FillAttendanceTypes(System.Collections.Generic.IList<OvertimeType> types);
        void FillOvertimeCountTypes(System.Collections.Generic.IList<ListItem> overtimeCountTypes);
        void CustomizeControlsForStandardOvertimeCountTime();
        void CustomizeControlsForAcceptOvertimeCountType();
        int? AttendanceTypeID { get; }
        int? RejectedAttendanceTypeID { get; }
        byte OvertimeCountType { get; }
        bool IsAcceptable { get; }
        TimeValue From { get; }
        /// <summary>
        /// Unlike the add view, this interface has no TypeOfOvertimeCalculation setter.
        /// </summary>
        TimeValue To { get; }
    }
}
