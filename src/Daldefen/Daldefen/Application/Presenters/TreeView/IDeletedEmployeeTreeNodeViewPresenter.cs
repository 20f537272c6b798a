/*
 * Contracts for a deleted employee's tree node: its presenter, one action that opens a modal
 * calendar-assignment dialog, and the state machine that adds a calendar-assigning state.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Application.Presenters.Core;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    public interface IDeletedEmployeeTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget
    {
        /// <summary>
        /// Both View and GetNodeData use new to hide the inherited members of the same names, so
        /// implementers must satisfy the base versions too.
        /// </summary>
        new IDeletedEmployeeTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }

    public interface IDeletedEmployeeTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssignCalendarView();
    }

    public interface IDeletedEmployeeTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Unlike the other states in these contracts, this one is typed as the deleted-employee
        /// state interface rather than the general node state.
        /// </summary>
        IDeletedEmployeeTreeNodeViewState StateAssigningCalendar { get; }
    }
}
