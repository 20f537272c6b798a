/*
 * Contracts for an employee group node. The presenter narrows its view, and the actions add modal
 * dialogs for adding an employee and for assigning employees or a calendar. They also show an
 * assigning error and refresh either this group or all groups. A command state covers adding an
 * employee. The state machine has four states, with calendar assignment split into employee and
 * group targets.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Application.Presenters.Core;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;


    public interface IGroupTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget
    {
        new IGroupTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }


    public interface IGroupTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddEmployeeView();

        /// <summary>
        /// Both assigning dialogs return the same result type, so one result check can serve either
        /// flow.
        /// </summary>
        AssignViewDialogResult ShowModalAssignEmployeeView();

        AssignViewDialogResult ShowModalAssignCalendarView();

        void ShowAssigningError();

        /// <summary>
        /// Two refresh actions let a caller choose between refreshing only this group and
        /// refreshing every group.
        /// </summary>
        void RefreshGroupAfterAssign();

        void RefreshAllGroups();
    }


    public interface IGroupTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AddNewEmployeeCommandState { get; set; }
    }

    public interface IGroupTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAddingEmployee { get; }

        ITreeNodeViewState StateAssigningEmployees { get; }

        /// <summary>
        /// Separate states for each calendar target let the machine tell which assignment is under
        /// way.
        /// </summary>
        ITreeNodeViewState StateAssigningCalendarToEmployee { get; }

        ITreeNodeViewState StateAssigningCalendarToGroup { get; }
    }
}
