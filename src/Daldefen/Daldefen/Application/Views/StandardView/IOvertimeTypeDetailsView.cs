/*
 * Read-only overtime type details: FillControls shows an OvertimeType, WorkMode is carried as a
 * property, and StartEventTypeNullText captions the start event type's null case.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTypeDetailsView : IDetailsView, IAttendanceTypeFieldTexts
    {
        new IOvertimeTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(OvertimeType OvertimeType);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string StartEventTypeNullText { set; }
    }
}
