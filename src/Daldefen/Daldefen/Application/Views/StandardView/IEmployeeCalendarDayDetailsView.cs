using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
        string LabelCalendar { get; set; }
        string LabelView { set; }
        string ButtonCorrectEmployeeCalendarDays { set; }
        string ToolTipShowHideOriginalCalendarDaysText { set; }
        string ToolTipShowHideAdjustedEmployeeCalendarDaysText { set; }
        string GroupCalendarDayTypesText { set; }
    }
}
