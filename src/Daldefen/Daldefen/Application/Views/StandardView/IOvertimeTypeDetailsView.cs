using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTypeDetailsView : IDetailsView
    {
        new IOvertimeTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(OvertimeType OvertimeType);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string StartEventTypeNullText { set; }
    }
}
