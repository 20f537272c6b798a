/*
 * Opens the calendar-days dialog as soon as the state machine enters this state, then handles its
 * result. Success, Canceled and Error each return the machine to idle, and Error first shows and
 * logs the failure. Both calendar commands throw while this state is current, because it derives
 * from CalendarYearTreeNodeViewState.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using System;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    public class CalendarYearTreeNodeViewEditingCalendarDaysState : CalendarYearTreeNodeViewState
    {
        private readonly ICalendarYearTreeNodeViewPresenterActions _actions;

        public CalendarYearTreeNodeViewEditingCalendarDaysState(
        ICalendarYearTreeNodeViewPresenterFSM presenterFSM,
        ICalendarYearTreeNodeViewPresenterActions actions,
        ICalendarYearTreeNodeViewPresenterCommandStates commandStates
        )
          : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog runs modally, so the switch sees its final result.
            switch (_actions.ShowModalEditCalendarDaysView())
            {
                case EditViewDialogResult.Success:
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    Canceled();
                    break;
                case EditViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any EditViewDialogResult value other than these three ends in an exception
                    // and leaves the state unchanged.
                    throw new NotImplementedException();
            }
        }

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
            // The error is shown and logged before the switch to idle, while LastException still
            // belongs to this operation.
            _actions.ShowEditingCalendarDaysError();
            _actions.LogEditingCalendarDaysError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
