/*
 * The tree's starting state. Showing the view starts loading, and a completed load moves to
 * StateLoaded. A loading error is logged and announced, and the FSM is left without a state.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  public class TreeViewUnloadedState : TreeViewState
  {
    public TreeViewUnloadedState(
      ITreeViewPresenterFSM presenterFSM,
      ITreeViewPresenterActions actions,
      ITreeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public override void ShowView()
    {
      this.Actions.LoadView();
    }

    public override void OnLoading()
    {
      this.Actions.NotifyViewLoading();
    }

    public override void Error()
    {
      this.Actions.LogViewLoadingError();
      this.Actions.NotifyViewLoadingError();
      this.PresenterFSM.CurrentState = null;
    }

    public override void OnLoaded()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateLoaded;
    }    
  }
}
