/*
 * Shows the add-child dialog as soon as the state is entered and turns its result into one of
 * three events, each ending in idle. On success the new child enters the view, NewChildNodeAdded
 * is raised and the node expands. On error the failure is logged before it is shown. On cancel
 * nothing changes.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeViewAddingChildNodeState : TreeNodeViewState
    {
        public TreeNodeViewAddingChildNodeState(
            ITreeNodeViewPresenterFSM presenterFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Any result besides Success, Canceled and Error throws NotImplementedException.
            switch (Actions.ShowModalAddingView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// A collapsed node first gets its existing children without the new one, which is then
        /// added once and selected.
        /// </summary>
        public override void Success()
        {
            // && short-circuits, so an expanded node skips the read. Example: a collapsed node
            // whose store now holds A, B and the new C reads all three, adds only A and B here,
            // and C is added once below.
            if (!Actions.IsFocusedNodeExpanded() && Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                Actions.SetNodeHasChildren();
                Actions.Expand();
                Actions.UpdateNodeView();
            }

            // Runs whether or not the read above succeeded, so a failed read still shows the new
            // child alone.
            Actions.AddChildNodeAndSelectIt();
            Actions.NotifyEventNewChildNodeAdded();
            Actions.Expand();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogAddingError();
            Actions.ShowAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Selecting or expanding the new node while adding is ignored.
        /// </summary>
        public override void OnSelect()
        {
        }

        /// <summary>
        /// An empty override is needed, since the base state throws InvalidOperationException for
        /// any event it is sent without one.
        /// </summary>
        public override void OnExpand()
        {
        }
    }
}
