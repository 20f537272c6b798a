using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Logs the operator in before the data source schema is migrated.
    /// </summary>
    public interface ILoginViewBeforeMigrationPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
