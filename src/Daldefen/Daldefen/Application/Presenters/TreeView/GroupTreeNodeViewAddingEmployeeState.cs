/*
 * Tree-node state for a group while the add-employee dialog is open. Entering it shows the dialog
 * and passes the result to the inherited Success, Canceled or Error handlers. Every group command
 * is rejected while this state is current.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Daldefen.Application.Views.TreeView;
using System;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class GroupTreeNodeViewAddingEmployeeState : TreeNodeViewAddingChildNodeState, IGroupTreeNodeViewState
    {
        private readonly IGroupTreeNodeViewPresenterActions _actions;

        public GroupTreeNodeViewAddingEmployeeState(IGroupTreeNodeViewPresenterFSM presenterFSM, IGroupTreeNodeViewPresenterActions actions, IGroupTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region ITreeNodeViewState members

        public override void StateEntry()
        {
            // The switch maps the dialog result to one inherited outcome handler. Any value other
            // than OK, Cancel or Error throws NotImplementedException.
            AddViewDialogResult result = _actions.ShowModalAddEmployeeView();
            switch (result)
            {
                case AddViewDialogResult.OK:
                    Success();
                    break;
                case AddViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        #endregion

        #region IGroupTreeNodeViewState Members

        /// <summary>
        /// Group commands are refused here so that no second dialog can start from this node while
        /// this state is current.
        /// </summary>
        public void OnAddNewEmployee() { ThrowInvalidOperationException(); }
        public void OnAssignEmployees() { ThrowInvalidOperationException(); }
        public void OnAssignCalendarToGroup() { ThrowInvalidOperationException(); }
        public void OnAssignCalendarToEmployee() { ThrowInvalidOperationException(); }
        #endregion
    }
}
