/*
 * Idle state for a group node, where the four group commands are accepted. Each command moves the
 * FSM to the state that handles that command's dialog.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class GroupTreeNodeViewIdleState : TreeNodeViewIdleState, IGroupTreeNodeViewState
    {
        public GroupTreeNodeViewIdleState(IGroupTreeNodeViewPresenterFSM presenterFSM, IGroupTreeNodeViewPresenterActions actions, IGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }
        #region IGroupTreeNodeViewState Members
        /// <summary>
        /// The cast to IGroupTreeNodeViewPresenterFSM gives access to the group-specific target
        /// states.
        /// </summary>
        public void OnAddNewEmployee() { PresenterFSM.CurrentState = (PresenterFSM as IGroupTreeNodeViewPresenterFSM).StateAddingEmployee; }
        public void OnAssignEmployees() { PresenterFSM.CurrentState = (PresenterFSM as IGroupTreeNodeViewPresenterFSM).StateAssigningEmployees; }
        public void OnAssignCalendarToGroup() { PresenterFSM.CurrentState = (PresenterFSM as IGroupTreeNodeViewPresenterFSM).StateAssigningCalendarToGroup; }
        public void OnAssignCalendarToEmployee() { PresenterFSM.CurrentState = (PresenterFSM as IGroupTreeNodeViewPresenterFSM).StateAssigningCalendarToEmployee; }
        #endregion
    }
}
