/*
 * Defines the details panel for an event type. Work mode is a read-write property and is also
 * filled through FillWorkMode, while the labels and group caption are write-only.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventTypeDetailsView : IDetailsView
    {
        new IEventTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EventType eventType);
        void FillWorkMode(Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes workMode);
        Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string LabelName { set; }
        string LabelCode { set; }
        string LabelNonStandardInput { set; }
        string LabelNonStandardOutput { set; }
        string LabelShowInWebApp { set; }
        string GroupGeneralText { set; }
    }
}
