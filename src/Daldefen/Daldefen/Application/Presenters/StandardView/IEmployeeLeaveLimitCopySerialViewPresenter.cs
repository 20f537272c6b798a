/*
 * Serial leave limit copy presenter with no members of its own, combining the view and dialog
 * presenter contracts.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveLimitCopySerialViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
