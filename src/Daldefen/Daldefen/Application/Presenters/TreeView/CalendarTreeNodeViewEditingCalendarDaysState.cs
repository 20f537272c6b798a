/*
 * Runs the modal dialog for editing a calendar's days as a state of the calendar node presenter.
 * On entry it opens the dialog through the presenter actions and sends the dialog result to
 * Success, Canceled or Error. Success reloads the node and moves to filling child nodes. Canceled
 * returns to idle, and Error shows and logs the failure before returning to idle.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class CalendarTreeNodeViewEditingCalendarDaysState : CalendarTreeNodeViewState
    {
        readonly ICalendarTreeNodeViewPresenterActions _actions;

        #region ctor

        public CalendarTreeNodeViewEditingCalendarDaysState(ICalendarTreeNodeViewPresenterFSM presenterFSM,
            ICalendarTreeNodeViewPresenterActions actions, ICalendarTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            // Kept typed as ICalendarTreeNodeViewPresenterActions so the calendar-days dialog and
            // its error methods can be called directly.
            _actions = actions;
        }
        #endregion ctor

        #region Переопределяемые методы базового состояния

        public override void StateEntry()
        {
            // A result other than the three handled values matches no case, so this state stays
            // current.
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
            }
        }
        #endregion

        #region ITreeNodeViewState Members

        public override void Success()
        {
            if (Actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.UpdateNodeView();
            }

            // Moves on even when the reload did not succeed; in that case the node view is left as
            // it was.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }
        #endregion

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Error()
        {
            _actions.ShowEditingCalendarDaysError();
            _actions.LogEditingCalendarDaysError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
