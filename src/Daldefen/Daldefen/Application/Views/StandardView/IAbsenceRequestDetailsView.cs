/*
 * Details of one absence request. FillControls shows an EmployeeAbsenceRequest, and the write-only
 * labels caption its date, employee, status, status update and comment.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestDetailsView : IDetailsView
    {
        new IAbsenceRequestDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeAbsenceRequest absenceRequest);
        string LabelRequestDate { set; }
        string LabelWho { set; }
        string LabelStatus { set; }
        string LabelStatusUpdatedDate { set; }
        string LabelStatusUpdatedBy { set; }
        string LabelComment { set; }
        string GroupGeneralText { set; }
    }
}
