/*
 * Base state for operator tree nodes that reject the operator commands: OnAssignRolesCommand and
 * OnPasswordChangeCommand both throw through ThrowInvalidOperationException. The role-assignment
 * state derives from it and so rejects both commands as well.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewState : TreeNodeViewState, IOperatorTreeNodeViewState, IOperatorTreeNodeViewEvents, ITreeNodeViewEvents, IBaseTreeNodeViewEvents
	{
		public OperatorTreeNodeViewState(IOperatorTreeNodeViewPresenterFSM presenterFSM, IOperatorTreeNodeViewPresenterActions actions, IOperatorTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
		}

		public void OnAssignRolesCommand()
		{
			base.ThrowInvalidOperationException();
		}

		public void OnPasswordChangeCommand()
		{
			base.ThrowInvalidOperationException();
		}
	}
}
