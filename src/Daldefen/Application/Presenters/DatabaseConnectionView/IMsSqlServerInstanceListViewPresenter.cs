/*
 * Memberless contract joining view and dialog presenter for the instance list.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    public interface IMsSqlServerInstanceListViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
