using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeDetailsView : IDetailsView
    {
        new IOvertimeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeOvertime overtime);
        string LabelWho { set; }
        string LabelGroup { set; }
        string LabelCurrentAttendanceType { set; }
        string LabelDayDate { set; }
        string LabelStartDate { set; }
        string LabelEndDate { set; }
        string LabelStatus { set; }
        string LabelStatusUpdatedDate { set; }
        string LabelStatusUpdatedBy { set; }
        string LabelComment { set; }
        string GroupGeneralText { set; }
    }
}
