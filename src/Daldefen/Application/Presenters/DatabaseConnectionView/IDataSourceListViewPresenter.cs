using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    /// <summary>
    /// Chooses the data source to work with; the dialog result is an EditViewDialogResult.
    /// </summary>
    public interface IDataSourceListViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
