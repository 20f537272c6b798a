/*
 * Fills the whole tree from the datasource. On entry it locks and applies every command and
 * announces filling. It then reads the data and either fills the view or reports the error. Both
 * outcomes re-enable only Refresh, make the tree list visible and move to Idle.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using System;
  using Dratara.Application.Commands;
  using Dratara.Application.Presenters.Core;

  public class TreeViewFillingViewState : TreeViewState
  {
    public TreeViewFillingViewState(
      ITreeViewPresenterFSM presenterFSM,
      ITreeViewPresenterActions actions,
      ITreeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public override void StateEntry()
    {
      this.Actions.SetAllCommandsStateCannotExecute();
      this.Actions.ApplyCommandStatesToCommandSource();
      this.Actions.NotifyViewFilling();
      switch (this.Actions.GetDataFromDatasource())
      {
        case GetDataFromDatasourceResult.Success:
          this.Actions.FillView();
          this.Success();
          break;
        case GetDataFromDatasourceResult.Error:
          this.Error();
          break;
        default:
          // Results other than Success and Error, DataNotExists included, throw.
          throw new NotSupportedException();
      }
    }

    public override void Success()
    {
      this.CommandStates.RefreshCommandState = CommandState.Executable;
      this.Actions.NotifyViewFilled();
      this.Actions.SetTreeListVisible();
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
    }

    public override void Error()
    {
      // Only Refresh is re-enabled after a failed fill, so the operator can try again while the
      // other commands stay locked.
      this.CommandStates.RefreshCommandState = CommandState.Executable;
      this.Actions.LogViewFillingError();
      this.Actions.NotifyViewFillingError();
      this.Actions.SetTreeListVisible();
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;            
    }

    /// <summary>
    /// Selection changes made while the tree fills are forwarded to the node presenter. Unlike
    /// Idle, this state does not hide the last error first.
    /// </summary>
    public override void OnSelectedNodeChanged()
    {
      this.Actions.SetSelectedNodeViewPresenter();
      this.Actions.SelectedNodeOnSelect();
    }
  }
}
