using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Shows an exception nothing else handled (the dialog parameters are the exception).
    /// </summary>
    public interface IUnhandledExceptionViewPresenter : IViewPresenter, IDialogPresenter
    {
    }
}
