using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The states of a standard view's presenter: unloaded, loaded, filling the view and idle.
    /// </summary>
    public interface IStandardViewPresenterFSM : IViewPresenterFSM
    {
        IViewState StateUnloaded { get; }

        IViewState StateLoaded { get; }

        IViewState StateFillingView { get; }

        IViewState StateIdle { get; }
    }
}
