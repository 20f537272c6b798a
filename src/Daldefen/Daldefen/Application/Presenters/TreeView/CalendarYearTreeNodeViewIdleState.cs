/*
 * The resting state of a calendar-year node. On top of the inherited idle behaviour, it turns the
 * two calendar commands into switches to the editing or copying state.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class CalendarYearTreeNodeViewIdleState : TreeNodeViewIdleState, ICalendarYearTreeNodeViewState
    {
        private readonly ICalendarYearTreeNodeViewPresenterFSM _presenterFSM;

        public CalendarYearTreeNodeViewIdleState(
        ICalendarYearTreeNodeViewPresenterFSM presenterFSM,
        ICalendarYearTreeNodeViewPresenterActions actions,
        ICalendarYearTreeNodeViewPresenterCommandStates commandStates
        )
          : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }

        #region ICalendarYearTreeNodeViewEvents Members

        public void OnEditCalendarDateListCommand()
        {
            // Setting CurrentState runs the editing state's StateEntry, which opens the
            // calendar-days dialog.
            this._presenterFSM.CurrentState = this._presenterFSM.StateEditingDateList;
        }
        public void OnCopyCalendarCommand()
        {
            this._presenterFSM.CurrentState = this._presenterFSM.StateCopying;
        }
        #endregion
    }
}
