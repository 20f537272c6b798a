namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Presenters.Core;

  public interface ITreeViewPresenterFSM : IViewPresenterFSM
  {
    ITreeViewState StateLoaded { get; }

    ITreeViewState StateFillingView { get; }

    ITreeViewState StateIdle { get; }

    /// <summary>
    /// Hides the base CurrentState with the tree state type, so tree states need no cast.
    /// </summary>
    new ITreeViewState CurrentState { get; set; }
  }
}
