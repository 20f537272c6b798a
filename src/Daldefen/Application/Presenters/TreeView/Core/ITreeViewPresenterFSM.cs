/*
 * The four tree states the presenter switches between, and CurrentState typed as a tree state.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using Dratara.Application.Presenters.Core;

  public interface ITreeViewPresenterFSM : IViewPresenterFSM
  {
    ITreeViewState StateUnloaded { get; }

    ITreeViewState StateLoaded { get; }

    ITreeViewState StateFillingView { get; }

    ITreeViewState StateIdle { get; }

    new ITreeViewState CurrentState { get; set; }
  }
}
