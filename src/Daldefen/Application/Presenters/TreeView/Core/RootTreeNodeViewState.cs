using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;

namespace Dratara.Application.Presenters.TreeView.Core 
{
    /// <summary>
    /// Base state for root nodes. OnAddCommand throws unless a derived state overrides it, so the
    /// add command is allowed only in states that accept it.
    /// </summary>
    public class RootTreeNodeViewState : BaseTreeNodeViewState, IRootTreeNodeViewState
    {
        protected IRootTreeNodeViewPresenterActions Actions;
        protected IRootTreeNodeViewPresenterCommandStates CommandStates;

        public RootTreeNodeViewState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM)
        {
            Actions = actions;
            CommandStates = commandStates;
        }

        /// <summary>
        /// Narrows the base property to the root FSM type that the constructor requires.
        /// </summary>
        protected IRootTreeNodeViewPresenterFSM PresenterFSM
        {
            get { return (IRootTreeNodeViewPresenterFSM) base.PresenterFSM; }
        }

        public virtual void OnAddCommand()
        {
            ThrowInvalidOperationException();
        }
    }

    public class RootTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewState
    {
        public RootTreeNodeViewUpdatingNodeViewState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Commands are disabled and pushed to the command source before the read, so none can
            // run while node data is loading.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();

            switch (Actions.GetNodeDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Successful:
                    Actions.UpdateNodeView();
                    // Access is read before Success, because Success decides editability through
                    // IsSelectedEditableNode.
                    Actions.ReadCurrentOperatorNodeAccessLevel();

                    Success();
                    break;

                case GetDataFromDatasourceResult.NodeDataNotExists:
                    NodeDataNotExistsInDatasource();
                    break;

                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;

                // A new GetDataFromDatasourceResult value needs its own case, or entering this
                // state throws.
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // Commands are enabled before the editable check, so a derived override of
            // SelectedNotEditableNode can disable some of them again.
            Actions.SetAllCommandsStateCanExecute();

            if (Actions.IsSelectedEditableNode())
            {
                SelectedEditableNode();
            }
            else
            {
                SelectedNotEditableNode();
            }

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // Commands stay disabled, as set on entry, when the state returns to Idle.
            Actions.LogNodeViewUpdatingError();
            Actions.ShowNodeViewUpdatingError();
            Actions.NotifyViewUpdatingError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void NodeDataNotExistsInDatasource()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void SelectedEditableNode()
        {
        }

        public override void SelectedNotEditableNode()
        {
        }
    }
}
