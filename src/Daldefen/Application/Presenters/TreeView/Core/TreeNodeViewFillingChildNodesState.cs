/*
 * Reloads a node's children on entry. Commands are turned off and pushed to the command source,
 * and listeners hear that filling has started. Then the children are read from the data source. A
 * successful read replaces the children and re-enables commands before idle. An error is logged,
 * shown and announced, and a missing node is reported as deleted by another user; both end in
 * idle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeViewFillingChildNodesState : TreeNodeViewState
    {
        public TreeNodeViewFillingChildNodesState(
            ITreeNodeViewPresenterFSM presenterFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Commands are disabled while children load; the old children are cleared only after a
        /// successful read.
        /// </summary>
        public override void StateEntry()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.NotifyEventChildNodesFilling();

            // A result outside the three known values throws ArgumentOutOfRangeException, not the
            // NotImplementedException the other states use.
            switch (Actions.GetChildNodesDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    Actions.RemoveAllChildNodes();
                    Actions.AddChildNodesToView();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                case GetDataFromDatasourceResult.DataNotExists:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogChildNodesFillingError();
            Actions.ShowChildNodesFillingError();
            Actions.NotifyChildNodesFillingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Unlike the deleting state, this path keeps the node view in place and only shows the
        /// message.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
