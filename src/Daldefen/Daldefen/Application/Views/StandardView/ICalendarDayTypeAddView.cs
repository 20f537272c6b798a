/*
 * Form for adding a calendar day type: it shares the data view's controls and values, takes
 * defaults via SetDefaultValues, and adds DayDefOutputOffset and a clear button caption.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeAddView : IAddView, ICalendarDayTypeDataView, ICalendarDayTypeFieldTexts
    {
        new ICalendarDayTypeAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(CalendarDayType calendarDayType);
        void HideOptionCompleteTheNormOfDay();
        int DayDefOutputOffset { get; }
        string ClearButtonText { set; }
    }
}
