/*
 * Declares the list view of the overtime rules of a day type. A caller fills the grid rows and
 * four look-ups, sets the overtime calculation type, and sets the column captions and the text
 * shown for null values.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeListView : IListView
    {
        new ICalendarDayTypeOvertimeListViewEvents EventsHandler { get; set; }
        void FillControls(IList<CalendarDayTypeOvertime> calendarDayTypeOvertimes);
        /// <summary>
        /// This takes the same element type as FillAttendanceTypes, but the two are separate fill
        /// calls.
        /// </summary>
        void FillAcceptedAttendanceTypes(IList<OvertimeType> types);
        /// <summary>
        /// The rejected types are RangeAttendanceType, unlike the OvertimeType lists beside this
        /// method.
        /// </summary>
        void FillRejectedAttendanceTypes(IList<RangeAttendanceType> types);
        void FillOvertimeCountTypes(IList<Dratara.Domain.Core.Entities.ListItem> overtimeCountTypes);
        void FillAttendanceTypes(IList<OvertimeType> attendanceTypes);
        /// <summary>
        /// Set-only, as in the add view.
        /// </summary>
        int? TypeOfOvertimeCalculation { set; }
        /// <summary>
        /// The From and To captions are set-only, while the other captions can also be read back.
        /// </summary>
        string GridColumnFromCaption { set; }
        string GridColumnToCaption { set; }
        string GridColumnAttendanceTypeAfterAcceptCaption { get; set; }
        string GridColumnAttendanceTypeAfterRejectCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
        string GridColumnOvertimeCountTypeCaption { get; set; }
        string GridColumnIsAcceptableCaption { get; set; }
        string NullValueText { get; set; }
    }
}
