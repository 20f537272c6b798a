using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewRemovingAssignState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewRemovingAssignState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Nothing is removed unless the operator accepts the confirmation. Any other dialog result
        /// throws.
        /// </summary>
        public override void StateEntry()
        {
            switch (Actions.ShowModalAcceptRemovingAssignMessage())
            {
                case AcceptQueryMessageDialogResult.Accepted:
                    Continue();
                    break;

                case AcceptQueryMessageDialogResult.Canceled:
                    Canceled();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        public override void Continue()
        {
            switch (Actions.RemoveSelectedRowAssignFromDatasource())
            {
                case RemoveSelectedRowAssignFromDatasourceResult.Successful:
                    Success();
                    break;

                case RemoveSelectedRowAssignFromDatasourceResult.NodeDataNotExists:
                    NodeDataNotExistsInDatasource();
                    break;

                case RemoveSelectedRowAssignFromDatasourceResult.Error:
                    Error();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// After a failed removal the node is reloaded through the updating state, so the view
        /// shows what the data store still holds.
        /// </summary>
        public override void Error()
        {
            Actions.LogRemovingAssignError();
            Actions.ShowRemovingAssignError();

            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// Idle is entered before the node view is removed. A missing node is handled the same way,
        /// because the assign is gone either way.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            Actions.RemoveNodeView();
        }

        public override void NodeDataNotExistsInDatasource()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            Actions.RemoveNodeView();
        }
    }
}
