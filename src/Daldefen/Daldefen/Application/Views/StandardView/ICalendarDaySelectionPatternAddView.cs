using System;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// A repeating selection of calendar days: selected days, then skipped days, from a start date.
    /// </summary>
    public interface ICalendarDaySelectionPatternAddView : IAddView
    {
        DateTime StartDate { get; set; }
        int SelectedDays { get; }
        int SkippedDays { get; }
        bool IsSelected(DateTime date);
    }
}
