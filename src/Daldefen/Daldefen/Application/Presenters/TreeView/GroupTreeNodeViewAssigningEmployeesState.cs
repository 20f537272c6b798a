/*
 * Tree-node state for a group while the assign-employees dialog is shown. Entry opens the dialog
 * and routes its result. Success refreshes this node, its group and all groups before returning to
 * idle. Cancel returns directly, and an error is reported through ShowAssigningError first. Group
 * commands are refused while here.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Daldefen.Application.Views.TreeView;
using System;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class GroupTreeNodeViewAssigningEmployeesState : TreeNodeViewAddingChildNodeState, IGroupTreeNodeViewState
    {
        private readonly IGroupTreeNodeViewPresenterActions _actions;

        public GroupTreeNodeViewAssigningEmployeesState(IGroupTreeNodeViewPresenterFSM presenterFSM, IGroupTreeNodeViewPresenterActions actions, IGroupTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region ITreeNodeViewState members

        public override void StateEntry()
        {
            // Any result other than OK, Cancel or Error throws NotImplementedException.
            AssignViewDialogResult result = _actions.ShowModalAssignEmployeeView();
            switch (result)
            {
                case AssignViewDialogResult.OK:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Switches to the filling-child-nodes state before the refresh calls, so they run while
        /// the FSM is in that state rather than this one. It returns to idle after all four calls
        /// finish. The calls go from this node's data out to its group and then to every group.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
            _actions.NotifyEventNodeDataUpdated();
            _actions.RefreshNodeData();
            _actions.RefreshGroupAfterAssign();
            _actions.RefreshAllGroups();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion

        #region IGroupTreeNodeViewState Members

        public void OnAddNewEmployee() { ThrowInvalidOperationException(); }
        public void OnAssignEmployees() { ThrowInvalidOperationException(); }
        public void OnAssignCalendarToGroup() { ThrowInvalidOperationException(); }
        public void OnAssignCalendarToEmployee() { ThrowInvalidOperationException(); }
        #endregion
    }
}
