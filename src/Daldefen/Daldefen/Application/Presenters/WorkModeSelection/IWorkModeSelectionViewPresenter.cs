using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.WorkModeSelection
{
    public interface IWorkModeSelectionViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
