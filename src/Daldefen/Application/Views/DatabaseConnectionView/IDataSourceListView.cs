using System.Collections;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    /// <summary>
    /// The data sources to choose from (rows with Name and Description).
    /// </summary>
    public interface IDataSourceListView : IListView
    {
        new IDataSourceListViewEvents EventsHandler { get; set; }
        void FillControls(IList dataSources);
    }
}
