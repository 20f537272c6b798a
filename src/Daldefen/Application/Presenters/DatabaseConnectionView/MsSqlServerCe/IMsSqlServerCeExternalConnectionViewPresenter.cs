/*
 * Memberless contract for the external SQL Server CE connection presenter, built on the database
 * connection contract.
 */
using Dratara.Application.Presenters.DatabaseConnectionView.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    public interface IMsSqlServerCeExternalConnectionViewPresenter : IDatabaseConnectionViewPresenter
    {
    }
}
