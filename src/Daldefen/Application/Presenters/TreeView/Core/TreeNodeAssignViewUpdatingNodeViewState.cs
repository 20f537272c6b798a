using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewUpdatingNodeViewState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewUpdatingNodeViewState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();

            switch (Actions.GetNodeDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Successful:
                    Actions.UpdateNodeView();
                    // Commands are enabled before the deletable check, so SelectedNotDeletableNode
                    // can still turn the remove command off. Reversing these steps would undo
                    // that.
                    Actions.SetAllCommandsStateCanExecute();
                    // Must come before IsSelectedDeletableNode, which in
                    // TreeNodeAssignViewPresenter returns the flag this call may change.
                    Actions.ReadCurrentOperatorNodeAccessLevel();

                    if (Actions.IsSelectedDeletableNode())
                    {
                        SelectedDeletableNode();
                    }
                    else
                    {
                        SelectedNotDeletableNode();
                    }

                    // Success only switches to Idle, and Idle's entry applies the command states
                    // set above.
                    Success();
                    break;

                case GetDataFromDatasourceResult.NodeDataNotExists:
                    NodeDataNotExistsInDatasource();
                    break;

                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        public override void SelectedDeletableNode()
        {
            CommandStates.RemoveAssignCommandState = CommandState.CanExecute;
        }

        public override void SelectedNotDeletableNode()
        {
            CommandStates.RemoveAssignCommandState = CommandState.CannotExecute;
        }


        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogNodeViewUpdatingError();
            Actions.ShowNodeViewUpdatingError();
            Actions.NotifyViewUpdatingError();

            // Commands stay disabled from entry, and Idle applies them in that disabled state.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void NodeDataNotExistsInDatasource()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
