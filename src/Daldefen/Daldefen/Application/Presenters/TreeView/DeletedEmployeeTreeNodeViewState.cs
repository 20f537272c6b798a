/*
 * Provides the idle and assigning-calendar states for a single deleted employee's tree node. From
 * idle, either calendar event switches the FSM to StateAssigningCalendar. That state opens the
 * modal assign-calendar dialog on entry and, whatever the dialog returns, sends the FSM back to
 * StateIdle. Employee add and assign events do not apply to a single employee node.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
  public class DeletedEmployeeTreeNodeViewIdleState : TreeNodeViewIdleState, IDeletedEmployeeTreeNodeViewState
  {
    /// <summary>
    /// Typed copy of the constructor's FSM, kept so that StateAssigningCalendar is reachable
    /// without casting the base PresenterFSM.
    /// </summary>
    private IDeletedEmployeeTreeNodeViewPresenterFSM _presenterFSM;

    public DeletedEmployeeTreeNodeViewIdleState(IDeletedEmployeeTreeNodeViewPresenterFSM presenterFSM, IDeletedEmployeeTreeNodeViewPresenterActions actions, IDeletedEmployeeTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
      _presenterFSM = presenterFSM;
    }

    public void OnAddNewEmployee()
    {
    }

    public void OnAssignEmployees()
    {
    }

    /// <summary>
    /// Both calendar events lead to the same assigning state; this one writes through the typed
    /// field and the command variant writes through the base property.
    /// </summary>
    public void OnAssignCalendarToEmployee()
    {
      _presenterFSM.CurrentState = _presenterFSM.StateAssigningCalendar;
    }

    public void OnAssignCalendarToEmployeeCommand()
    {
      PresenterFSM.CurrentState = _presenterFSM.StateAssigningCalendar;
    }
  }

  /// <summary>
  /// Busy state for the modal calendar dialog, derived directly from TreeNodeViewState and not from
  /// the adding-child-node state.
  /// </summary>
  public class DeletedEmployeeTreeNodeViewAssigningCalendarState : TreeNodeViewState, IDeletedEmployeeTreeNodeViewState
  {
    private readonly IDeletedEmployeeTreeNodeViewPresenterActions _actions;

    public DeletedEmployeeTreeNodeViewAssigningCalendarState(IDeletedEmployeeTreeNodeViewPresenterFSM presenterFSM, IDeletedEmployeeTreeNodeViewPresenterActions actions, IDeletedEmployeeTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
      _actions = actions;
    }

    /// <summary>
    /// Success, Canceled and Error are overridden below, so each recognised dialog result ends back
    /// in StateIdle; an unknown result throws NotImplementedException.
    /// </summary>
    public override void StateEntry()
    {
      AssignViewDialogResult result = _actions.ShowModalAssignCalendarView();

      switch (result)
      {
        case AssignViewDialogResult.Success:
          this.Success();
          break;
        case AssignViewDialogResult.Canceled:
          this.Canceled();
          break;
        case AssignViewDialogResult.Error:
          this.Error();
          break;
        default:
          throw new System.NotImplementedException();
      }
    }

    public void OnAddNewEmployee()
    {
      ThrowInvalidOperationException();
    }

    public void OnAssignEmployees()
    {
      ThrowInvalidOperationException();
    }

    /// <summary>
    /// Opens the dialog again and discards its result, so no state change follows from this call.
    /// </summary>
    public void OnAssignCalendarToEmployee()
    {
      _actions.ShowModalAssignCalendarView();
    }

    public void OnAssignCalendarToEmployeeCommand()
    {
      ThrowInvalidOperationException();
    }

    #region Overrides of TreeNodeViewState


    /// <summary>
    /// For a calendar assignment, success, cancel and error all simply return the node to idle.
    /// </summary>
    public override void Success()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    public override void Canceled()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    public override void Error()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateIdle;
    }

    #endregion
  }
}
