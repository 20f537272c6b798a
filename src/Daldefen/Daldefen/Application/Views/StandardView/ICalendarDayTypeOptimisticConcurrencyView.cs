using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Shows the three versions of a calendar day type (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface ICalendarDayTypeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(CalendarDayType orginal, CalendarDayType current, CalendarDayType stored);
    }
}
