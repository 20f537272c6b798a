using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Localization.Resources;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.Utils.Extensions;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Attribute;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeOvertimeEditView : IEditView
    {
        new ICalendarDayTypeOvertimeEditViewEvents EventsHandler { get; set; }
        void FillControls(CalendarDayTypeOvertime calendarDayTypeOvertime);
        void FillRejectedAttendanceTypes(System.Collections.Generic.IList<RangeAttendanceType> types);
        void FillAttendanceTypes(System.Collections.Generic.IList<OvertimeType> types);
        void FillOvertimeCountTypes(System.Collections.Generic.IList<ListItem> overtimeCountTypes);
        void CustomizeControlsForStandardOvertimeCountTime();
        void CustomizeControlsForAcceptOvertimeCountType();
        int? AttendanceTypeID { get; }
        int? RejectedAttendanceTypeID { get; }
        byte OvertimeCountType { get; }
        bool IsAcceptable { get; }
        TimeValue From { get; }
        TimeValue To { get; }
        string LabelAttendanceType { get; set; }
        string LabelAttendanceTypeAfterAccept { get; set; }
        string LabelAttendanceTypeAfterReject { set; }
        string LabelOvertimeCountType { set; }
        string LabelIsAcceptable { set; }
        string LabelFrom { set; }
        string LabelTo { set; }
        string ComboBoxAttendanceTypeNullText { set; }
    }
}
