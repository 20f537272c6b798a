/*
 * Declares the list view of calendar day types. A caller fills the grid with CalendarDayType rows
 * and fills three ListItem look-ups: overtime count types, work time types and day types. It then
 * sets the column captions, the copy button text and the text shown for null values.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeListView : IListView
    {
        new ICalendarDayTypeListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The shared drop-down interface names this same look-up FillOvertimeCalcTypes.
        /// </summary>
        void FillOvertimeCountTypes(IList<ListItem> overtimeCountTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillControls(IList<CalendarDayType> calendarDayTypes);
        void FillCalendarDayTypes(IList<ListItem> types);
        string GridColumnCodeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnDayStartTimeCaption { get; set; }
        string GridColumnDayEndTimeCaption { get; set; }
        string GridColumnOvertimeCalcTypeCaption { get; set; }
        string GridColumnWorkTimeTypeCaption { get; set; }
        /// <summary>
        /// Set-only, unlike the read-write column captions and NullValueText.
        /// </summary>
        string ButtonCopyText { set; }
        string NullValueText { get; set; }
    }
}
