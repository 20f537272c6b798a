using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Shows the three versions of a calendar (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface ICalendarOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Calendar orginal, Calendar current, Calendar stored);
    }
}
