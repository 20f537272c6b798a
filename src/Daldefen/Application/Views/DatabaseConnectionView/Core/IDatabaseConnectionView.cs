using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    /// <summary>
    /// Edits the connection to a data source.
    /// </summary>
    public interface IDatabaseConnectionView : IEditView
    {
    }
}
