using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Whole-tree workflow states. CurrentState is settable, so transitions are made by assigning
    /// one of the exposed states.
    /// </summary>
    public interface ITreeViewPresenterFSM : IViewPresenterFSM
    {
        ITreeViewState StateUnloaded { get; }
        ITreeViewState StateLoaded { get; }
        ITreeViewState StateFillingView { get; }
        ITreeViewState StateIdle { get; }

        ITreeViewState CurrentState { get; set; }

    }
}
