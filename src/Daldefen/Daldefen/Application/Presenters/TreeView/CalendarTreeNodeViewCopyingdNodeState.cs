using Dratara.Application.Presenters.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Copying a calendar: shows the copy dialog, and after a successful copy adds the new
    /// calendar beside this one and selects it.
    /// </summary>
    public class CalendarTreeNodeViewCopyingdNodeState : CalendarTreeNodeViewState
    {
        private readonly ICalendarTreeNodeViewPresenterActions _actions;

        public CalendarTreeNodeViewCopyingdNodeState(ICalendarTreeNodeViewPresenterFSM presenterFSM,
            ICalendarTreeNodeViewPresenterActions actions, ICalendarTreeNodeViewPresenterCommandStates commandStates) :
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
            // Idle first: the new node is selected through this same node presenter.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            _actions.AddNodeAndSelectIt();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogAddingError();
            Actions.ShowAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
