/*
 * Implements the states of the deleted-employees group tree node's state machine, each answering
 * the group-specific events: adding an employee, assigning employees, and assigning a calendar.
 * The idle state handles an event by setting the presenter FSM's CurrentState to one of the states
 * the presenter exposes. The adding-employee state runs the modal add dialog in StateEntry and
 * hands the dialog's outcome to its base class's Success, Canceled or Error. States that cannot
 * take an event reject it through ThrowInvalidOperationException. The presenter builds these
 * states and passes itself as the FSM, the actions and the command-state source.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
  /// <summary>
  /// State entered while the add-employee dialog runs; it keeps its own typed reference to the
  /// actions so that it can call ShowModalAddEmployeeView, which the base actions type does not
  /// offer.
  /// </summary>
  public class DeletedEmployeesGroupTreeNodeViewAddingEmployeeState : TreeNodeViewAddingChildNodeState, IDeletedEmployeesGroupTreeNodeViewState
  {

    private readonly IDeletedEmployeesGroupTreeNodeViewPresenterActions _actions;

    public DeletedEmployeesGroupTreeNodeViewAddingEmployeeState(IDeletedEmployeesGroupTreeNodeViewPresenterFSM presenterFSM, IDeletedEmployeesGroupTreeNodeViewPresenterActions actions, IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    /// <summary>
    /// The dialog is modal, so the state stays here until it closes; each of the three known
    /// results is handed to the matching base-class outcome method, which decides the next state.
    /// </summary>
    public override void StateEntry()
    {
      AddViewDialogResult result = _actions.ShowModalAddEmployeeView();
      
      switch (result)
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
          // A result value added to AddViewDialogResult later reaches this branch and fails loudly
          // instead of leaving the state machine where it is.
          throw new System.NotImplementedException();
      }
    }

    /// <summary>
    /// While a dialog is open, every group event is refused, so a second add or assign request
    /// cannot start over the first.
    /// </summary>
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

  /// <summary>
  /// State for assigning a calendar from the group node; it inherits the adding-child-node
  /// behaviour and refuses the add and assign-employees events.
  /// </summary>
  public class DeletedEmployeesGroupTreeNodeViewAssigningCalendarState : TreeNodeViewAddingChildNodeState, IDeletedEmployeesGroupTreeNodeViewState
  {

    private readonly IDeletedEmployeesGroupTreeNodeViewPresenterActions _actions;

    public DeletedEmployeesGroupTreeNodeViewAssigningCalendarState(IDeletedEmployeesGroupTreeNodeViewPresenterFSM presenterFSM, IDeletedEmployeesGroupTreeNodeViewPresenterActions actions, IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    public void OnAddNewEmployee()
    {
      ThrowInvalidOperationException();
    }

    public void OnAssignEmployees()
    {
      ThrowInvalidOperationException();
    }
  }

  /// <summary>
  /// State for assigning employees to the group node; like the other busy states, it refuses new
  /// add or assign requests.
  /// </summary>
  public class DeletedEmployeesGroupTreeNodeViewAssigningEmployeesState : TreeNodeViewAddingChildNodeState, IDeletedEmployeesGroupTreeNodeViewState
  {

    private readonly IDeletedEmployeesGroupTreeNodeViewPresenterActions _actions;

    public DeletedEmployeesGroupTreeNodeViewAssigningEmployeesState(IDeletedEmployeesGroupTreeNodeViewPresenterFSM presenterFSM, IDeletedEmployeesGroupTreeNodeViewPresenterActions actions, IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    public void OnAddNewEmployee()
    {
      ThrowInvalidOperationException();
    }

    public void OnAssignEmployees()
    {
      ThrowInvalidOperationException();
    }
  }

  /// <summary>
  /// Starting point for the group node's events: each handler only switches the FSM to the matching
  /// busy state and does no work of its own.
  /// </summary>
  public class DeletedEmployeesGroupTreeNodeViewIdleState : TreeNodeViewIdleState, IDeletedEmployeesGroupTreeNodeViewState
  {
    public DeletedEmployeesGroupTreeNodeViewIdleState(IDeletedEmployeesGroupTreeNodeViewPresenterFSM presenterFSM, IDeletedEmployeesGroupTreeNodeViewPresenterActions actions, IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates commandStates)
      : base(presenterFSM, actions, commandStates)
    {
    }

    public void OnAddNewEmployee()
    {
      // PresenterFSM is typed as the general tree-node FSM, so it is cast to the group FSM to
      // reach StateAddingEmployee; an FSM of another type makes the cast yield null and throws
      // NullReferenceException.
      PresenterFSM.CurrentState = (PresenterFSM as IDeletedEmployeesGroupTreeNodeViewPresenterFSM).StateAddingEmployee;
    }

    public void OnAssignEmployees()
    {
      PresenterFSM.CurrentState = (PresenterFSM as IDeletedEmployeesGroupTreeNodeViewPresenterFSM).StateAssigningEmployees;
    }

    public void OnAssignCalendarToEmployee()
    {
      PresenterFSM.CurrentState = (PresenterFSM as IDeletedEmployeesGroupTreeNodeViewPresenterFSM).StateAssigningCalendar;
    }

    /// <summary>
    /// The menu-command path and the direct event lead to the same StateAssigningCalendar instance.
    /// </summary>
    public void OnAssignCalendarToEmployeeCommand()
    {
      PresenterFSM.CurrentState = (PresenterFSM as IDeletedEmployeesGroupTreeNodeViewPresenterFSM).StateAssigningCalendar;
    }
  }

  /// <summary>
  /// Variant built on the general TreeNodeViewState with the base FSM, actions and command-state
  /// interfaces; it refuses all four group events.
  /// </summary>
  public class DeletedEmployeesGroupTreeNodeViewState : TreeNodeViewState, IDeletedEmployeesGroupTreeNodeViewState
  {
    public DeletedEmployeesGroupTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
      : base(controllerFSM, actions, commandStates)
    {
    }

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
