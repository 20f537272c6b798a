/*
 * Year calendar display of calendar days: the presenter fills the day types and the days, chooses
 * one year or a range with an actual date, and can adjust scrolling.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayDetailsView : IDetailsView, ICalendarDayDetailsViewLocalizableElements
    {
        new ICalendarDayDetailsViewEvents EventsHandler { get; set; }
        void AdjustAutoScroll();
        void FillControls(IList<Dratara.Daldefen.Domain.Entities.CalendarDayBase> calendarDays);
        void FillYear(int year);
        void FillYear(int yearFrom, int yearTo, DateTime actualDate);
        void FillCalendarDayTypes(System.Collections.Generic.IList<Dratara.Daldefen.Domain.Entities.CalendarDayType> calendarDayTypes);
    }
}
