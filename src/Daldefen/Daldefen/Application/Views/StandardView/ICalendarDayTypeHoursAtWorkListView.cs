using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeHoursAtWorkListView : IListView
    {
        new ICalendarDayTypeHoursAtWorkListViewEvents EventsHandler { get; set; }
        void FillControls(System.Collections.Generic.IList<CalendarDayTypeHoursAtWork> calendarDayTypeHoursAtWorks);
        void FillAttendanceTypes(System.Collections.Generic.IList<AttendanceTypeBase> attendanceTypes);
        bool PatentIsInBuild { set; }
        string GridColumnMinCaption { get; set; }
        string GridColumnMaxCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
        string GridColumnNotCountWhenAboveMaxCaption { get; set; }
    }
}
