/*
 * Modal state for assigning a calendar to employees from the all-employees group node. Entering
 * the state runs the presenter's ShowModalAssignCalendarView and maps its result onto the base
 * class's Success, Canceled or Error transition. An unlisted result throws
 * NotImplementedException. Adding employees, assigning employees and the command variant of
 * calendar assignment are passed to ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class AllEmployeesGroupTreeNodeViewAssigningCalendarState:TreeNodeViewAddingChildNodeState,IAllEmployeesGroupTreeNodeViewState
    {
        private readonly IAllEmployeesGroupTreeNodeViewPresenterActions _actions;
        public AllEmployeesGroupTreeNodeViewAssigningCalendarState(IAllEmployeesGroupTreeNodeViewPresenterFSM presenterFSM,
             IAllEmployeesGroupTreeNodeViewPresenterActions actions,
             IAllEmployeesGroupTreeNodeViewPresenterCommandStates commandStates)
             : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        public override void StateEntry()
        {
            switch (_actions.ShowModalAssignCalendarView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();;
                    break;
                case AssignViewDialogResult.Error:
                    Error();;
                    break;
                default:
                    throw new System.NotImplementedException();
            }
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

        /// <summary>
        /// Opens the same calendar dialog again while in this state; the returned result is
        /// discarded, so no Success, Canceled or Error transition follows from this call.
        /// </summary>
        public void OnAssignCalendarToEmployee()
        {
            _actions.ShowModalAssignCalendarView();
        }
        #endregion

        public void OnAssignCalendarToEmployeeCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
