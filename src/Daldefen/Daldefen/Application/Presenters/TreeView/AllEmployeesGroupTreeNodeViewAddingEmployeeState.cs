/*
 * Modal state for adding a new employee under the all-employees group node. Entering the state at
 * once runs the presenter's add-employee dialog through the actions interface. It then hands the
 * outcome to the base class's Success, Canceled or Error transition. While this state is current,
 * every group-specific event handler goes to the base helper ThrowInvalidOperationException
 * instead of starting another action.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class AllEmployeesGroupTreeNodeViewAddingEmployeeState:TreeNodeViewAddingChildNodeState,IAllEmployeesGroupTreeNodeViewState
    {
        #region Private fields

        private readonly IAllEmployeesGroupTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructor

        public AllEmployeesGroupTreeNodeViewAddingEmployeeState(IAllEmployeesGroupTreeNodeViewPresenterFSM presenterFSM,
            IAllEmployeesGroupTreeNodeViewPresenterActions actions,
            IAllEmployeesGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Overriding of TreeViewState

        public override void StateEntry()
        {
            // Any result other than Success, Canceled or Error falls to the default branch and
            // throws NotImplementedException rather than leaving the state unchanged.
            switch (_actions.ShowModalAddEmployeeView())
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

        #endregion

        public void OnAddNewEmployee()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignEmployees()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignCalendarToEmployee()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignCalendarToEmployeeCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
