/*
 * Opens the edit dialog on entry and maps its three results onto events. A saved edit raises
 * NodeDataUpdated and, like a failed one, moves to the updating state. Only a cancel returns
 * straight to idle without refreshing the node.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Edits the node's record in a dialog; afterwards the node is read again.
    /// </summary>
    public class TreeNodeViewEditingState : TreeNodeViewState
    {
        public TreeNodeViewEditingState(
            ITreeNodeViewPresenterFSM presenterFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Results other than Success, Canceled and Error throw NotImplementedException.
            switch (Actions.ShowModalEditingView())
            {
                case EditViewDialogResult.Success:
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    Canceled();
                    break;
                case EditViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.NotifyEventNodeDataUpdated();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Error()
        {
            // The error is logged before it is shown, and the node is still refreshed because the
            // updating state follows.
            Actions.LogEditingError();
            Actions.ShowEditingError();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
