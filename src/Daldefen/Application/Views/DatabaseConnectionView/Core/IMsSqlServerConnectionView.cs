/*
 * Connection view type with no members beyond IDatabaseConnectionView.
 */
namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    public interface IMsSqlServerConnectionView : IDatabaseConnectionView
    {
    }
}
