/*
 * Idle state of the calendar node presenter. It adds the two calendar-only commands to the
 * inherited idle behaviour: editing the date list switches to StateEditingDateList, and copying
 * switches to StateCopying.
 */
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class CalendarTreeNodeViewIdleState : TreeNodeViewIdleState, ICalendarTreeNodeViewState
    {
        /// <summary>
        /// Kept typed as the calendar state machine, because only that interface exposes
        /// StateEditingDateList and StateCopying.
        /// </summary>
        readonly ICalendarTreeNodeViewPresenterFSM _presenterFSM;

        #region ctor

        public CalendarTreeNodeViewIdleState(ICalendarTreeNodeViewPresenterFSM presenterFSM,
            ICalendarTreeNodeViewPresenterActions actions, ICalendarTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }
        #endregion ctor

        #region ICalendarTreeNodeViewEvents Members

        public void OnEditCalendarDateListCommand()
        {
            _presenterFSM.CurrentState = _presenterFSM.StateEditingDateList;
        }
        public void OnCopyCalendarCommand()
        {
            _presenterFSM.CurrentState = _presenterFSM.StateCopying;
        }
        #endregion
    }
}
