using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public interface IEmployeeSelectorViewPresenter : IAssignViewPresenter
    {
        /// <summary>The employees checked when OK closed the dialog.</summary>
        int[] AssignedIds { get; }
    }
}
