/*
 * Reads a node's data again and brings its view and command availability up to date. StateEntry
 * locks every command, asks the datasource, and branches on the result. On success the Edit and
 * Delete states are set from the node and the operator's access. It then hands over to Idle, whose
 * StateEntry applies the command states to the command source. When the data is missing or the
 * read fails, it also returns to Idle.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using System;
  using Dratara.Application.Presenters.Core;

  public class TreeNodeViewUpdatingNodeViewState : TreeNodeViewState
  {
    public TreeNodeViewUpdatingNodeViewState(
      ITreeNodeViewPresenterFSM presenterFSM,
      ITreeNodeViewPresenterActions actions,
      ITreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public override void StateEntry()
    {      
      // Commands are locked and applied before the read, so nothing can be invoked while the data
      // is loading.
      this.Actions.SetAllCommandsStateCannotExecute();
      this.Actions.ApplyCommandStatesToCommandSource();

      switch (this.Actions.GetNodeDataFromDatasource())
      {
        case GetDataFromDatasourceResult.Success:
          this.Actions.UpdateNodeView();
          // All commands are re-enabled before Edit and Delete are decided. Reversing the order
          // would let this call overwrite an Unexecutable Edit or Delete.
          this.Actions.SetAllCommandsStateCanExecute();
          // The access level is read before the IsSelected checks, which it may affect.
          this.Actions.ReadCurrentOperatorNodeAccessLevel();
          if (this.Actions.IsSelectedEditableNode())
            this.SelectedEditableNode();
          else
            this.SelectedNotEditableNode();

          if (this.Actions.IsSelectedDeletableNode())
            this.SelectedDeletableNode();
          else
            this.SelectedNotDeletableNode();

          this.Success();
          break;
        case GetDataFromDatasourceResult.DataNotExists:
          this.NodeDataNotExistsInDatasource();
          break;
        case GetDataFromDatasourceResult.Error:
          this.Error();
          break;
        default:
          // Any result other than the three handled ones throws.
          throw new NotImplementedException();
      }
    }

    public override void SelectedEditableNode()
    {
      this.CommandStates.EditCommandState = Dratara.Application.Commands.CommandState.Executable;
    }

    public override void SelectedNotEditableNode()
    {
      this.CommandStates.EditCommandState = Dratara.Application.Commands.CommandState.Unexecutable;
    }

    public override void SelectedDeletableNode()
    {
      this.CommandStates.DeleteCommandState = Dratara.Application.Commands.CommandState.Executable;
    }

    public override void SelectedNotDeletableNode()
    {
      this.CommandStates.DeleteCommandState = Dratara.Application.Commands.CommandState.Unexecutable;
    }

    public override void Success()
    {
      this.Actions.NotifyViewUpdating();
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
    }
    public override void Error()
    {
      this.Actions.LogNodeViewUpdatingError();
      this.Actions.ShowNodeViewUpdatingError();
      // Command states stay as StateEntry left them, all cannot-execute, so after a failed read
      // the node offers no commands.
      this.Actions.NotifyViewUpdatingError();
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
    }

    public override void NodeDataNotExistsInDatasource()
    {
      // The node was removed in the datasource, so every command stays disabled before the view is
      // marked as deleted by another user.
      this.Actions.SetAllCommandsStateCannotExecute();
      this.Actions.ShowNodeViewDeletedByAnotherUser();
      this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
    }
  }
}
