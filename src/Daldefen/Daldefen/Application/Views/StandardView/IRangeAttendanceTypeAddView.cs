/*
 * Defines the add dialog for a range attendance type. The presenter fills the event-type and role
 * lists and calls SetDefaultValues, then reads the user's entries back through the typed getters.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IRangeAttendanceTypeAddView : IAddView, IRangeAttendanceTypeFieldTexts
    {
        /// <summary>
        /// The new modifier hides the inherited handler with the range-attendance add events type,
        /// so a presenter assigned here also has OnTestCommand.
        /// </summary>
        new IRangeAttendanceTypeAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(RangeAttendanceType rangeAttendanceType);
        void FillEventTypes(IList<EventType> eventTypes);
        void FillRoles(IList<ListItem> roles);
        string FullName { get; }
        string Code { get; }
        /// <summary>
        /// Nullable, so callers must handle the case where the view reports no event type ID.
        /// </summary>
        int? StartEventTypeID { get; }
        int? Color { get; }
        bool IncludeInWorkingHours { get; }
        int Role { get; }
        string Description { get; }
        bool IsBrake { get; }
    }
}
