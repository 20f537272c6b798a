using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeDetailsView : IDetailsView
    {
        new IAbsenceTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(AbsenceType absenceType);
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelIsLeave { set; }
        string LabelShowInWebApp { set; }
        string LabelLimitEnabled { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string StartEventTypeNullText { set; }
    }
}
