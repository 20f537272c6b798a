/*
 * Add screen for overtime types: the presenter sets defaults from an OvertimeType, fills the event
 * type list, and reads back the name, code, start event type, color, working hours flag and
 * description.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTypeAddView : IAddView, IAttendanceTypeFieldTexts
    {
        new IOvertimeTypeAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(OvertimeType OvertimeType);
        void FillEventTypes(IList<EventType> eventTypes);
        string FullName { get; }
        string Code { get; }
        /// <summary>
        /// StartEventTypeID and Color are nullable, so a missing choice reads as null, not zero.
        /// </summary>
        int? StartEventTypeID { get; }
        int? Color { get; }
        bool IncludeInWorkingHours { get; }
        string Description { get; }
        string ComboBoxStartEventTypeNullText { set; }
        string ComboBoxStartEventTypeColumnCodeCaption { set; }
        string ComboBoxStartEventTypeColumnNameCaption { set; }
    }
}
