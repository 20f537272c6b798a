/*
 * Read-only details of one employee overtime entry. FillControls shows an EmployeeOvertime, and
 * the label setters caption who, group, attendance type, day, start and end, status with its
 * update date and author, and the comment.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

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
