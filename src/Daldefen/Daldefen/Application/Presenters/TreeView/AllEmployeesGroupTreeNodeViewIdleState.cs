/*
 * Resting state of the all-employees group node, from which each group-specific event moves the
 * presenter's state machine into the matching modal state by assigning CurrentState. The cast of
 * PresenterFSM to IAllEmployeesGroupTreeNodeViewPresenterFSM succeeds for states built by
 * AllEmployeesGroupTreeNodeViewPresenter, which passes itself as the FSM.
 */
using Dratara.Application.Presenters.TreeView.Core;
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class AllEmployeesGroupTreeNodeViewIdleState:TreeNodeViewIdleState,IAllEmployeesGroupTreeNodeViewState
    {
        #region Constructor
        public AllEmployeesGroupTreeNodeViewIdleState(IAllEmployeesGroupTreeNodeViewPresenterFSM presenterFSM,
            IAllEmployeesGroupTreeNodeViewPresenterActions actions,
            IAllEmployeesGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion
        public void OnAddNewEmployee()
        {
            PresenterFSM.CurrentState = ((IAllEmployeesGroupTreeNodeViewPresenterFSM) PresenterFSM).StateAddingEmployee;
        }

        public void OnAssignEmployees()
        {
            PresenterFSM.CurrentState = ((IAllEmployeesGroupTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningEmployees;
        }
        
        /// <summary>
        /// Both the event form and the command form of calendar assignment lead to
        /// StateAssigningCalendar.
        /// </summary>
        public void OnAssignCalendarToEmployee()
        {
            PresenterFSM.CurrentState = ((IAllEmployeesGroupTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningCalendar; 
        }
        public void OnAssignCalendarToEmployeeCommand()
        {
            PresenterFSM.CurrentState = ((IAllEmployeesGroupTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningCalendar;
        }
    }
}
