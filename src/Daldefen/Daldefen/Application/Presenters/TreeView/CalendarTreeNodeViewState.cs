/*
 * Base state for the calendar node presenter. By default it answers the two calendar-only commands
 * by calling the inherited ThrowInvalidOperationException helper. Only states that override these
 * commands, such as the idle state, change CurrentState in response to them.
 */
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    ///    This class establish interface for CalendarTreeNodeViewPresenter 
    ///    internal concrete state type. This interface extend by adding 
    ///    specific commands.
    /// </summary>
    public class CalendarTreeNodeViewState : TreeNodeViewState, ICalendarTreeNodeViewState
    {
        #region ctor

        public CalendarTreeNodeViewState(ICalendarTreeNodeViewPresenterFSM presenterFSM,
            ICalendarTreeNodeViewPresenterActions actions, ICalendarTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }
        #endregion ctor

        #region ICalendarTreeNodeViewEvents Members

        public void OnEditCalendarDateListCommand()
        {
            // Any state derived from this class that does not override the command goes here
            // instead of switching state.
            ThrowInvalidOperationException();
        }
        public void OnCopyCalendarCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
