/*
 * Group-specific state whose four group handlers all call the base helper
 * ThrowInvalidOperationException, so it accepts none of adding employees, assigning employees or
 * assigning calendars. Unlike the other group states, its constructor takes the core FSM, actions
 * and command-state interfaces rather than the group-specific ones.
 */
using Dratara.Application.Presenters.TreeView.Core;
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class AllEmployeesGroupTreeNodeViewState : TreeNodeViewState,IAllEmployeesGroupTreeNodeViewState
    {
        #region Constructor
        public AllEmployeesGroupTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        {

        }

        #region Implementation of IAllEmployeesGroupTreeNodeViewState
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
        #endregion
        #endregion
    }
}
