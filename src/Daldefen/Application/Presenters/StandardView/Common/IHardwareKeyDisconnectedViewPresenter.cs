/*
 * Memberless contract joining view and dialog presenter for the hardware key dialog.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface IHardwareKeyDisconnectedViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
