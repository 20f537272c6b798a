/*
 * StateEntry shows the modal copy dialog and passes its result to Success, Canceled or Error, each
 * of which ends by putting the presenter's FSM back in StateIdle. A result other than these three
 * leaves the FSM in this state. Success adds the new calendar as a child node, selects it and
 * raises the new-child notification before going idle.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Copying a calendar of a year: shows the copy dialog, and after a successful copy adds the
    /// new calendar the way an added one is added (from LastAddedRowId) and selects it.
    /// </summary>
    public class CalendarYearTreeNodeViewCopyingdNodeState : CalendarYearTreeNodeViewState
    {
        private readonly ICalendarYearTreeNodeViewPresenterActions _actions;

        public CalendarYearTreeNodeViewCopyingdNodeState(ICalendarYearTreeNodeViewPresenterFSM presenterFSM,
            ICalendarYearTreeNodeViewPresenterActions actions, ICalendarYearTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalCopyingView())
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
            }
        }

        public override void Success()
        {
            // Add and select come before the notification, and the state goes idle only after
            // both.
            Actions.AddChildNodeAndSelectIt();
            Actions.NotifyEventNewChildNodeAdded();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is logged before it is shown, then the FSM goes idle as on cancel.
            Actions.LogAddingError();
            Actions.ShowAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
