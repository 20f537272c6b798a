using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    /// <summary>
    /// Edits the connection to a data source.
    /// </summary>
    public interface IDatabaseConnectionViewPresenter : IEditViewPresenter
    {
    }
}
