using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeBreakEditView : IEditView
    {
        new ICalendarDayTypeBreakEditViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayTypeBreak calendarDayTypeBreak);
        void FillAttendanceTypes(IList<RangeAttendanceType> types);
        int? AttendanceTypeID { get; }
        TimeValue From { get; }
        TimeValue To { get; }
        string LabelAttendanceType { set; }
        string LabelFrom { set; }
        string LabelTo { set; }
        string ComboBoxAttendanceTypeNullText { set; }
    }
}
