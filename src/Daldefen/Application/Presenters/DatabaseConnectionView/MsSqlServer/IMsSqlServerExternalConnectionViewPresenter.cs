/*
 * Memberless contract for the external SQL Server connection presenter, built on the database
 * connection contract.
 */
using Dratara.Application.Presenters.DatabaseConnectionView.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public interface IMsSqlServerExternalConnectionViewPresenter : IDatabaseConnectionViewPresenter
    {
    }
}
