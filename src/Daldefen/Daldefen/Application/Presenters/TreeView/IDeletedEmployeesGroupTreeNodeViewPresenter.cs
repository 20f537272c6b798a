/*
 * Contracts for the group node that holds deleted employees. The presenter narrows its view type,
 * the actions add a modal dialog for adding an employee, and a command state governs the
 * add-employee command. The state machine exposes three states, for adding an employee, assigning
 * employees and assigning a calendar.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;


    using Dratara.Application.Presenters.Core;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Commands;

    public interface IDeletedEmployeesGroupTreeNodeViewPresenter : ITreeNodeViewPresenter, ICommandTarget
    {
        new IDeletedEmployeesGroupTreeNodeView View { get; set; }

        new TreeNodeData GetNodeData();
    }

    public interface IDeletedEmployeesGroupTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddEmployeeView();
    }


    /// <summary>
    /// A settable state, so the add-employee command can be switched through the presenter's
    /// command-state contract.
    /// </summary>
    public interface IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AddNewEmployeeCommandState { get; set; }
    }

    /// <summary>
    /// Only the add-employee action has a matching dialog here; the two assigning states have no
    /// action declared in this interface.
    /// </summary>
    public interface IDeletedEmployeesGroupTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAddingEmployee { get; }

        ITreeNodeViewState StateAssigningEmployees { get; }

        ITreeNodeViewState StateAssigningCalendar { get; }
    }
}
