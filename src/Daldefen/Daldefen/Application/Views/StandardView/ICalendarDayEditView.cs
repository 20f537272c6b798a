using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Gives the days selected in the months of a calendar one day type.
    /// </summary>
    public interface ICalendarDayEditView : IEditView
    {
        void SetDateRange(int year, int? endYear);
        void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes);
        int? CalendarDayTypeID { get; }
        IList<DateTime> SelectedDates { get; }
    }
}
