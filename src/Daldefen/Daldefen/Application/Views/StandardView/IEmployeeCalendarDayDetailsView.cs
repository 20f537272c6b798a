/*
 * Contract for the screen that shows an employee's calendar days. The presenter fills in the days,
 * calendar name, range and day types, and toggles the calendar with ShowCalendar and HideCalendar;
 * captions are set through string properties.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCalendarDayDetailsView : IDetailsView
    {
        new IEmployeeCalendarDayDetailsViewEvents EventsHandler { get; set; }
        void FillControls(IList<DayBase> calendarDays);
        void FillCalendarName(string calendarName);
        void FillCalendarRange(DateTime start, DateTime end);
        void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes);
        void ShowCalendar();
        void HideCalendar();
        void AdjustAutoScroll();
        /// <summary>
        /// The only caption here with a getter, so it can be read back.
        /// </summary>
        string LabelCalendar { get; set; }
        string LabelView { set; }
        string ButtonCorrectEmployeeCalendarDays { set; }
        string ToolTipShowHideOriginalCalendarDaysText { set; }
        string ToolTipShowHideAdjustedEmployeeCalendarDaysText { set; }
        string GroupCalendarDayTypesText { set; }
    }
}
