/*
 * Marks master-details presenters; unlike the edit and assign contracts, it is not a dialog
 * presenter and adds nothing.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IMasterDetailsViewPresenter : IViewPresenter
    {
    }
}
