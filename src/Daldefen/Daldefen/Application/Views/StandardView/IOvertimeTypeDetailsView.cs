using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
