using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Application.Commands;
using Dratara.Daldefen.Application.Presenters.Localization;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.MainModule.Entities;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// This interface enables the
    /// code for the various presenter states to call back into the presenter. 
    /// </summary>
    public interface IAllEmployeesGroupTreeNodeViewPresenterActions :
        ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Opens the add employee dialog modally. The dialog result decides the next state.
        /// </summary>
        AddViewDialogResult ShowModalAddEmployeeView();
        AssignViewDialogResult ShowModalAssignCalendarView();
    }
    public interface IAllEmployeesGroupTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AddNewEmployeeCommandState { get; set; }
        
    }

    /// <summary>
    /// This object represents the FSM that the AllEmployeesGroupTreeNodeViewPresenter will use.
    /// </summary>
    public interface IAllEmployeesGroupTreeNodeViewPresenterFSM : 
        ITreeNodeViewPresenterFSM
    { 
        /// <summary>
        /// Extra states used while an add or assign dialog is open on the all-employees group node.
        /// </summary>
        ITreeNodeViewState StateAddingEmployee { get; }
        ITreeNodeViewState StateAssigningEmployees { get; }
        ITreeNodeViewState StateAssigningCalendar { get; }
    }

    /// <summary>
    /// The interface required by  <see cref="Dratara.Daldefen.Application.Presenters.TreeView.AllEmployeesGroupTreeNodeViewPresenter"/>
    /// within its dependency injection container.
    /// </summary>
    public interface IAllEmployeesGroupTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        IAllEmployeesGroupTreeNodeView View { get; set; }

        /// <summary>
        /// Builds the data for this node, used when the tree is filled.
        /// </summary>
        TreeNodeData GetNodeData();
    }

}
