/*
 * The state after the view has loaded but before any fill. A datasource update starts a fill.
 * Clearing the controls instead goes straight to Idle, bracketed by filling and filled
 * notifications. An error or close leaves the FSM with no state.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  public class TreeViewLoadedState : TreeViewState
  {
    public TreeViewLoadedState(
      ITreeViewPresenterFSM presenterFSM,
      ITreeViewPresenterActions actions,
      ITreeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public override void StateEntry()
    {
      this.Actions.NotifyViewLoaded();
    }

    public override void Error()
    {
      this.Actions.NotifyViewLoadingError();
      // A null CurrentState leaves the presenter without a state after a loading error.
      this.PresenterFSM.CurrentState = null;
    }

    public override void UpdateViewFromDatasource()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateFillingView;
    }

    public override void ClearControlsAndDisableAllCommands()
    {
      this.Actions.SetAllCommandsStateCannotExecute();
      // The filling and filled notifications wrap the clear, so listeners see an empty fill before
      // the switch to Idle.
      this.Actions.NotifyViewFilling();
      this.Actions.ClearControls();
      this.Actions.NotifyViewFilled();
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
    }

    public override bool OnClosing()
    {
      this.Actions.NotifyViewClosing();
      return true;
    }

    public override void OnClosed()
    {
      this.Actions.NotifyViewClosed();
      this.PresenterFSM.CurrentState = null;
    }
  }
}
