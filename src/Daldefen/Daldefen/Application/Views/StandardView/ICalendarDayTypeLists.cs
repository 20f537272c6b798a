/*
 * Groups the fill methods for the drop-downs of a calendar day type. Three of them take generic
 * ListItem lists. The night-hours, daily-exceedance and move-entry/exit look-ups take typed
 * OvertimeType or RangeAttendanceType lists, so an implementer binds each one to a different
 * entity shape.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The drop-downs that a calendar day type's details, add, edit and copy views fill.
    /// </summary>
    public interface ICalendarDayTypeLists
    {
        void FillCalendarDayTypes(IList<ListItem> calendarDayTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes);
        /// <summary>
        /// The night-hours list takes OvertimeType, but the rejected night-hours list takes
        /// RangeAttendanceType. The daily-exceedance pair splits its types the same way, so these
        /// two pairs cannot share one list.
        /// </summary>
        void FillNightHoursAttendanceTypes(IList<OvertimeType> overtimeTypes);
        void FillNightHoursRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        void FillDailyExceedanceAttendanceTypes(IList<OvertimeType> overtimeTypes);
        void FillDailyExceedanceRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        /// <summary>
        /// Both the move-first-entry and the move-last-exit look-ups take RangeAttendanceType.
        /// </summary>
        void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes);
        void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes);
    }
}
