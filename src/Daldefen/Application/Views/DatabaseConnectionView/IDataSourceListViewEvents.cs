using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    /// <summary>
    /// The list's commands, OK (open the selected data source) and Cancel.
    /// </summary>
    public interface IDataSourceListViewEvents : IListViewEvents
    {
        void OnOkCommand();
        void OnCancelCommand();
    }
}
