using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventTypeDetailsView : IDetailsView
    {
        new IEventTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EventType eventType);
        void FillWorkMode(WorkMode.DaldefenMasterWorkModeTypes workMode);
        WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string LabelName { set; }
        string LabelCode { set; }
        string LabelNonStandardInput { set; }
        string LabelNonStandardOutput { set; }
        string LabelShowInWebApp { set; }
        string GroupGeneralText { set; }
    }
}
