/*
 * FillControls and FillEventTypes put a stored overtime type and its choices into the view; the
 * read-only getters hand the edited values back.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits an overtime type: the fields of its add view.
    /// </summary>
    public interface IOvertimeTypeEditView : IEditView
    {
        void FillControls(OvertimeType overtimeType);
        string FullName { get; }
        string Code { get; }
        void FillEventTypes(IList<EventType> items);
        /// <summary>
        /// Nullable, so an edit can leave the start event type unset.
        /// </summary>
        int? StartEventTypeID { get; }
        int? Color { get; }
        bool IncludeInWorkingHours { get; }
        string Description { get; }
    }
}
