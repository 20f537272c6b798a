/*
 * State used while an operator node is being read. It extends the common updating state by setting
 * the two operator command states alongside the base ones. It also refuses both operator commands.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common.TreeNodes.Node.OperatorTreeNodeView.States
{
    /// <summary>
    /// Reads the operator node like any node; role assignment and password change follow
    /// editability, so they are offered only for operators that are not built in.
    /// </summary>
    public class OperatorTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IOperatorTreeNodeViewState
    {
        private readonly IOperatorTreeNodeViewPresenterCommandStates _commandStates;

        public OperatorTreeNodeViewUpdatingNodeViewState(IOperatorTreeNodeViewPresenterFSM presenterFSM, IOperatorTreeNodeViewPresenterActions actions, IOperatorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // Kept in its operator-specific type so the two extra command states can be set.
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            // Base command states are set first; the two operator commands then follow the same
            // editability.
            base.SelectedEditableNode();
            _commandStates.AssignRolesCommandState = CommandState.Executable;
            _commandStates.PasswordChangeCommandState = CommandState.Executable;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignRolesCommandState = CommandState.Unexecutable;
            _commandStates.PasswordChangeCommandState = CommandState.Unexecutable;
        }

        public void OnAssignRolesCommand()
        {
            // Neither operator command is allowed in this state; both go to
            // ThrowInvalidOperationException.
            ThrowInvalidOperationException();
        }

        public void OnPasswordChangeCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
