using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Exceptions;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.EventHandlerValidation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeBreakOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new ICalendarDayTypeBreakOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayTypeBreak orginal, CalendarDayTypeBreak current, CalendarDayTypeBreak stored);
        void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
        string GridColumnFromCaption { get; set; }
        string GridColumnToCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
    }
}
