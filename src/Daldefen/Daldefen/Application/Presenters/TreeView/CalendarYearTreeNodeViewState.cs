/*
 * Base class for calendar-year node states that must reject both calendar commands: each one calls
 * ThrowInvalidOperationException. The idle state does not derive from it and implements both
 * commands itself.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

  public class CalendarYearTreeNodeViewState : TreeNodeViewState, ICalendarYearTreeNodeViewState
  {
      public CalendarYearTreeNodeViewState(
      ICalendarYearTreeNodeViewPresenterFSM presenterFSM,
      ICalendarYearTreeNodeViewPresenterActions actions,
      ICalendarYearTreeNodeViewPresenterCommandStates commandStates
      )
          : base(presenterFSM, actions, commandStates)
      {
      }

      #region ICalendarYearTreeNodeViewEvents Members

      /// <summary>
      /// These methods are not virtual, so a subclass that needs other behaviour has to
      /// re-implement the interface instead of overriding them.
      /// </summary>
      public void OnEditCalendarDateListCommand()
      {
          ThrowInvalidOperationException();
      }
      public void OnCopyCalendarCommand()
      {
          ThrowInvalidOperationException();
      }
      #endregion
  }

}
