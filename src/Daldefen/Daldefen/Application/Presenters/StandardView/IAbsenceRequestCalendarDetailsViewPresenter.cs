using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public interface IAbsenceRequestCalendarDetailsViewPresenter : IViewPresenter
    {
        /// <summary>Shows the days of the request's employee over the request's months; null clears them.</summary>
        void ShowRequest(int? requestId);
    }
}
