/*
 * Memberless contract joining view and dialog presenter for the database list.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    public interface IMsSqlServerDatabaseListViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
