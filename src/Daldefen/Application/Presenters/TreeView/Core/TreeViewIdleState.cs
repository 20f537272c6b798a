/*
 * The tree's resting state after a fill. Refresh and datasource updates go back to
 * StateFillingView. Closing is always allowed, and once closed the FSM is left without a state.
 * Selection changes are routed to the node presenter that matches the selected node.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  public class TreeViewIdleState : TreeViewState
  {
    public TreeViewIdleState(
      ITreeViewPresenterFSM presenterFSM,
      ITreeViewPresenterActions actions,
      ITreeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public override void OnRefreshCommand()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateFillingView;
    }

    public override void OnCollapseAllCommand()
    {
      this.Actions.CollapseAllNodes();
    }

    public override void UpdateViewFromDatasource()
    {
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateFillingView;
    }

    public override void OnClosed()
    {
      this.Actions.NotifyViewClosed();
      this.PresenterFSM.CurrentState = null;
    }

    public override void ShowView()
    {
      this.Actions.BringToFront();
    }

    public override bool OnClosing()
    {
      this.Actions.NotifyViewClosing();
      // Returning true lets the view close; nothing here can veto it.
      return true;
    }

    public override void ClearControlsAndDisableAllCommands()
    {
      // Unlike the Loaded state, this clears in place without filling notifications and stays in
      // Idle.
      this.Actions.SetAllCommandsStateCannotExecute();
      this.Actions.ClearControls();
    }

    public override void OnSelectedNodeChanged()
    {
      // A stale error message is hidden before the new node is bound and selected.
      this.Actions.HideLastError();
      this.Actions.SetSelectedNodeViewPresenter();
      this.Actions.SelectedNodeOnSelect();
    }

    public override void OnMouseRightClick()
    {
      this.Actions.ShowContextMenu();
    }
  }
}
