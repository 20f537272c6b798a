using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeAddView : IAddView
    {
        new IAbsenceTypeAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(AbsenceType absenceType);
        void FillEventTypes(IList<EventType> eventTypes);
        string FullName { get; }
        string Code { get; }
        int? StartEventTypeID { get; }
        int? Color { get; }
        bool IncludeInWorkingHours { get; }
        bool IsLeave { get; }
        bool ShowInWebApp { get; }
        bool LimitEnabled { get; }
        string Description { get; }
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
        string ComboBoxStartEventTypeNullText { set; }
        string ComboBoxStartEventTypeColumnCodeCaption { set; }
        string ComboBoxStartEventTypeColumnNameCaption { set; }
    }
}
