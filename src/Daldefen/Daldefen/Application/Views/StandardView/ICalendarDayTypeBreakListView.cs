using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.EventHandlerValidation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
