using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public interface IAbsenceRequestEmployeeAbsenceAssignedListViewPresenter : IListPartPresenter
    {
        /// <summary>Raised after the request was accepted or rejected from the list.</summary>
        event System.EventHandler RequestDecided;
    }
}
