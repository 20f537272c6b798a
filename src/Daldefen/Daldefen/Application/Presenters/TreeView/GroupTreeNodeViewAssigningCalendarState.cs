/*
 * Tree-node state for a group while the assign-calendar dialog is shown. Entry opens the dialog
 * and routes its result. Every outcome returns the FSM to idle without refreshing any node, and
 * errors are first reported through ShowAssigningError. Group commands are refused while in this
 * state.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Daldefen.Application.Views.TreeView;
using System;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class GroupTreeNodeViewAssigningCalendarState : TreeNodeViewAddingChildNodeState, IGroupTreeNodeViewState
    {
        private readonly IGroupTreeNodeViewPresenterActions _actions;

        public GroupTreeNodeViewAssigningCalendarState(IGroupTreeNodeViewPresenterFSM presenterFSM, IGroupTreeNodeViewPresenterActions actions, IGroupTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region ITreeNodeViewState members

        public override void StateEntry()
        {
            // Only OK, Cancel and Error are handled; any other value throws
            // NotImplementedException.
            AssignViewDialogResult result = _actions.ShowModalAssignCalendarView();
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
        /// Overrides the inherited adding-child handlers, since assigning a calendar adds no child
        /// node. Success and cancel both go straight back to idle.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// The error is shown before the state changes, so the message appears while this state is
        /// still current.
        /// </summary>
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
