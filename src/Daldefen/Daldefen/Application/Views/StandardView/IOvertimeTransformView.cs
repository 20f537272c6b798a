using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTransformView : IEditView
    {
        new IOvertimeTransformViewEvents EventsHandler { get; set; }
        void FillAttendanceTypes(IList<AttendanceTypeBase> attendanceTypes);
        void FillControls(EmployeeOvertime overtime);
        void CustomizeViewForMultiSelected();
        int CurrentAttendanceTypeID { get; }
        string Comment { get; }
        string LabelWho { set; }
        string LabelGroup { set; }
        string LabelCurrentAttendanceType { set; }
        string LabelDayDate { set; }
        string LabelStartDate { set; }
        string LabelEndDate { set; }
        string LabelComment { set; }
    }
}
