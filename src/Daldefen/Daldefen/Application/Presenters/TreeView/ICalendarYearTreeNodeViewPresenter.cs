/*
 * Sets out three contracts for a calendar-year tree node: the presenter, the actions its state
 * machine can invoke, and the states that machine exposes. The actions cover a modal dialog for
 * editing days, showing and logging an error from that edit, and a modal copying dialog.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Application.Presenters.Core;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;


    public interface ICalendarYearTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget
    {
        /// <summary>
        /// The new modifier hides the inherited View, so code typed to this interface reads and
        /// assigns the calendar-year view directly, while implementers must still supply the base
        /// member as well.
        /// </summary>
        new ICalendarYearTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }


    public interface ICalendarYearTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        EditViewDialogResult ShowModalEditCalendarDaysView();

        void ShowEditingCalendarDaysError();

        void LogEditingCalendarDaysError();

        AddViewDialogResult ShowModalCopyingView();
    }

    /// <summary>
    /// Declares the same two states as the calendar FSM interface, but as a separate type, so
    /// neither can stand in for the other.
    /// </summary>
    public interface ICalendarYearTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateEditingDateList { get; }

        ITreeNodeViewState StateCopying { get; }
    }
}
