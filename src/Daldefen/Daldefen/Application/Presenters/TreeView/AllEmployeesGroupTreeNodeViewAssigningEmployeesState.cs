/*
 * State entered when employees are to be assigned from the all-employees group node. Its entry
 * calls ShowModalAssignCalendarView, the same dialog the calendar-assigning state uses, and
 * converts the outcome into the base class's Success, Canceled or Error step. It throws
 * NotImplementedException for any other value. The add, assign-employees and command-based
 * calendar handlers go to ThrowInvalidOperationException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class AllEmployeesGroupTreeNodeViewAssigningEmployeesState:TreeNodeViewAddingChildNodeState,IAllEmployeesGroupTreeNodeViewState
    {
        private readonly IAllEmployeesGroupTreeNodeViewPresenterActions _actions;
        public AllEmployeesGroupTreeNodeViewAssigningEmployeesState(IAllEmployeesGroupTreeNodeViewPresenterFSM presenterFSM,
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
                    Canceled(); ;
                    break;
                case AssignViewDialogResult.Error:
                    Error(); ;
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
        /// Reopens the calendar dialog directly; its result is ignored here, so the state machine
        /// does not move, and LastUpdatedRowId changes only if the presenter's own success check
        /// passes.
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
