/*
 * Narrows IAssignView to calendar day types. Its only own member fills the selectable list with
 * CalendarDayType entities.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Picks calendar day types.
    /// </summary>
    public interface ICalendarDayTypeSelectorView : IAssignView
    {
        void FillControls(IList<CalendarDayType> calendarDayTypes);
    }
}
