/*
 * Read-only display of one absence type: FillControls shows the entity, and set-only texts label
 * its flags and the empty start event type.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeDetailsView : IDetailsView, IAttendanceTypeFieldTexts
    {
        new IAbsenceTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(AbsenceType absenceType);
        string LabelIsLeave { set; }
        string LabelShowInWebApp { set; }
        string LabelLimitEnabled { set; }
        string StartEventTypeNullText { set; }
    }
}
