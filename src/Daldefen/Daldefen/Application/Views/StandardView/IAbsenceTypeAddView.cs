/*
 * Contract for the form that adds an absence type: the presenter seeds it with SetDefaultValues
 * and the event types, then reads the entered values back through the get-only properties.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeAddView : IAddView, IAbsenceTypeFieldTexts
    {
        new IAbsenceTypeAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(AbsenceType absenceType);
        void FillEventTypes(IList<EventType> eventTypes);
        string FullName { get; }
        string Code { get; }
        /// <summary>
        /// Nullable, so a caller must handle null when no start event type is chosen.
        /// </summary>
        int? StartEventTypeID { get; }
        int? Color { get; }
        bool IncludeInWorkingHours { get; }
        bool IsLeave { get; }
        bool ShowInWebApp { get; }
        bool LimitEnabled { get; }
        string Description { get; }
    }
}
