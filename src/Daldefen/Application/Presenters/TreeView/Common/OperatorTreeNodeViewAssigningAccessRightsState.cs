/*
 * Drives the role-assignment step of an operator tree node. On entry it opens the modal
 * role-assignment dialog through the presenter actions and at once turns the result into a state
 * change. Success moves the machine to StateFillingChildNodes, cancel returns to StateIdle, and
 * error shows the assigning error before returning to StateIdle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewAssigningAccessRightsState : OperatorTreeNodeViewState
	{
		private readonly IOperatorTreeNodeViewPresenterActions _actions;

		public OperatorTreeNodeViewAssigningAccessRightsState(IOperatorTreeNodeViewPresenterFSM presenterFSM, IOperatorTreeNodeViewPresenterActions actions, IOperatorTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			this._actions = actions;
		}

		public override void StateEntry()
		{
			switch (this._actions.ShowModalAssigningRolesView())
			{
			case AssignViewDialogResult.Successful:
				this.Success();
				break;
			case AssignViewDialogResult.Canceled:
				this.Canceled();
				break;
			case AssignViewDialogResult.Error:
				this.Error();
				break;
			default:
				// Any result outside the three handled values throws, so a new
				// AssignViewDialogResult member needs its own case here.
				throw new InvalidOperationException();
			}
		}

		public override void Success()
		{
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateFillingChildNodes;
		}

		public override void Canceled()
		{
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			this._actions.ShowAssigningError();
			base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
		}
	}
}
