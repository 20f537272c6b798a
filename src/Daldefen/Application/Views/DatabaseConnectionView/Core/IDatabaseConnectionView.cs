using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    /// <summary>
    /// Edits the connection to a data source.
    /// </summary>
    public interface IDatabaseConnectionView : IEditView
    {
        /// <summary>The connection string the fields make up; setting it fills them.</summary>
        string ConnectionString { get; set; }
    }
}
