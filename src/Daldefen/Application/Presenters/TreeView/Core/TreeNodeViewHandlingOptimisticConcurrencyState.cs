/*
 * Entered from deleting when the record changed after it was read. The dialog result picks a
 * forced delete, a reload through the updating state, or a cancel. A forced delete calls the
 * delete that skips the concurrency check and maps its three results as the deleting state does.
 * It clears the auto-unlink flag in each of those outcomes and in cancel.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The record to delete changed since it was read: the operator deletes it anyway, reloads the
    /// node or cancels.
    /// </summary>
    public class TreeNodeViewHandlingOptimisticConcurrencyState : TreeNodeViewState
    {
        public TreeNodeViewHandlingOptimisticConcurrencyState(
            ITreeNodeViewPresenterFSM presenterFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // The default dialog in TreeNodeViewPresenter answers only yes or no, so Reload is
            // returned only by an overriding dialog.
            switch (Actions.ShowModalOptimisticConcurrencyView())
            {
                case OptimisticConcurrencyViewDialogResult.Overwrite:
                    Continue();
                    break;
                case OptimisticConcurrencyViewDialogResult.Reload:
                    PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
                    break;
                case OptimisticConcurrencyViewDialogResult.Canceled:
                    Canceled();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// This result type has no Concurrency value, so a forced delete cannot lead back into this
        /// state; an unknown value throws NotImplementedException.
        /// </summary>
        public override void Continue()
        {
            switch (Actions.DeleteNodeDataFromDatasourceWithoutHandlingConcurrency())
            {
                case DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success:
                    Success();
                    break;
                case DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound:
                    NodeDataNotExistsInDatasource();
                    break;
                case DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Same order as in the deleting state: listeners are told and idle is entered before the
        /// node view is removed.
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
        /// The operator is told the record is gone, then idle is entered before the view is
        /// removed.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            Actions.SetDeleteWithAutoUnlinkFlag(false);
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.RemoveNodeView();
        }
    }
}
