/*
 * Group-node state that accepts none of the group commands. Each of the four handlers throws
 * through ThrowInvalidOperationException, so any group command received while this state is
 * current is rejected.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Application.Views.TreeView;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class GroupTreeNodeViewState : TreeNodeViewState, IGroupTreeNodeViewState
    {
        /// <summary>
        /// Takes the general tree-node FSM, actions and command-state interfaces, whereas the other
        /// group states require the group-specific ones.
        /// </summary>
        public GroupTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates) : base(controllerFSM, actions, commandStates) { }
        #region IGroupTreeNodeViewState Members
        public void OnAddNewEmployee() { ThrowInvalidOperationException(); }
        public void OnAssignEmployees() { ThrowInvalidOperationException(); }
        public void OnAssignCalendarToGroup() { ThrowInvalidOperationException(); }
        public void OnAssignCalendarToEmployee() { ThrowInvalidOperationException(); }
        #endregion
    }
}
