/*
 * Asks the operator to confirm, then deletes the node's record and maps each delete result onto an
 * event. Almost every exit clears the auto-unlink flag. A concurrency conflict instead hands
 * control to the optimistic concurrency state without touching the flag. Errors move to the
 * updating state, so the node is read again. Outcomes where the record is gone end in idle, then
 * the node view is removed.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Deletes the node's record after the operator confirms. A record changed by another user
    /// goes to the concurrency state; a delete refused because of related objects may be repeated
    /// with the related objects unlinked.
    /// </summary>
    public class TreeNodeViewDeletingState : TreeNodeViewState
    {
        public TreeNodeViewDeletingState(
            ITreeNodeViewPresenterFSM presenterFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Yes goes straight into the delete and No cancels; any other answer throws
            // NotImplementedException.
            switch (Actions.ShowModalAcceptDeletingMessage())
            {
                case AcceptQueryMessageDialogResult.Yes:
                    Continue();
                    break;
                case AcceptQueryMessageDialogResult.No:
                    Canceled();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Continue()
        {
            switch (Actions.DeleteNodeDataFromDatasource())
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    Success();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.NotFound:
                    NodeDataNotExistsInDatasource();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.Concurrency:
                    NodeDataChangedInDatasourceSinceUpdateNode();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExists:
                    // The retry is bounded. Example: the first delete reports RelatedObjectExists
                    // with the flag clear, so the operator is asked; on acceptance the flag is set
                    // and Continue deletes again. If that delete again reports
                    // RelatedObjectExists, ShowDeleteTransactionExceptionView sees the flag set,
                    // shows the refusal and returns Canceled, which clears the flag and ends in
                    // idle.
                    if (Actions.ShowDeleteTransactionExceptionView() == DeletingTransactionExceptionViewDialogResult.DeleteWithAutoUnlink)
                    {
                        Actions.SetDeleteWithAutoUnlinkFlag(true);
                        Continue();
                    }
                    else
                    {
                        Canceled();
                    }
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.AutoUnlinkError:
                    // Unlinking failed: the flag is cleared first, so a later delete starts
                    // without unlinking, and the node is then read again in the updating state.
                    Actions.SetDeleteWithAutoUnlinkFlag(false);
                    Actions.LogDeletingError();
                    Actions.ShowUnlinkRelatedObjectError();
                    PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Idle is entered before the node view is removed, as after removing an assignment.
        /// </summary>
        public override void Success()
        {
            Actions.SetDeleteWithAutoUnlinkFlag(false);
            Actions.NotifyEventNodeDataDeleted();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.RemoveNodeView();
        }

        public override void Error()
        {
            Actions.SetDeleteWithAutoUnlinkFlag(false);
            Actions.LogDeletingError();
            Actions.ShowDeletingError();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            Actions.SetDeleteWithAutoUnlinkFlag(false);
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// A record already gone is treated like a delete by another user: the operator is told,
        /// then the same idle-then-remove order as Success follows.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            Actions.SetDeleteWithAutoUnlinkFlag(false);
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.RemoveNodeView();
        }

        /// <summary>
        /// The auto-unlink flag is left as it is here; control passes to the concurrency state with
        /// the flag unchanged.
        /// </summary>
        public override void NodeDataChangedInDatasourceSinceUpdateNode()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateHandlingOptimisticConcurrency;
        }
    }
}
