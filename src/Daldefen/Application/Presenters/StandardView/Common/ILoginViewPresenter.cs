using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Logs the operator in; the dialog result is an EditViewDialogResult.
    /// </summary>
    public interface ILoginViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
