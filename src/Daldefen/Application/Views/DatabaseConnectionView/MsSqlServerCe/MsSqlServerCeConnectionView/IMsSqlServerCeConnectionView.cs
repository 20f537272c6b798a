/*
 * Connection view that can also enable or disable the control for a new database name.
 */
using Dratara.Application.Views.DatabaseConnectionView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView
{
    public interface IMsSqlServerCeConnectionView : IDatabaseConnectionView
    {
        void SetCreateDbNameEnabled(bool enabled);
    }
}
