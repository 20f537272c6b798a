/*
 * Presents the tree node that groups deleted employees and acts as the FSM, the actions object,
 * the command-state holder and the event target for its own states. It counts deleted employees
 * through the employee proxy service to build its caption and lists them, sorted by last name, as
 * leaf child nodes. Events and the add-employee command are forwarded to the current state, which
 * may call back into ShowModalAddEmployeeView. After a successful add, that method refreshes the
 * parent tree's node for the employee's group. The node cannot be added, edited or deleted: those
 * overrides throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandSource;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Localization;
using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
  public class DeletedEmployeesGroupTreeNodeViewPresenter :
    TreeNodeViewPresenter<IDeletedEmployeesGroupTreeNodeView>,
    IDeletedEmployeesGroupTreeNodeViewPresenter,
    IDeletedEmployeesGroupTreeNodeViewPresenterFSM, IDeletedEmployeesGroupTreeNodeViewPresenterActions, IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates, IDeletedEmployeesGroupTreeNodeViewEvents
  {
    /// <summary>
    /// These keys must match the Key values registered in _usedNodeImages; GROUP_IMAGE_KEY is also
    /// reused when the regular group node is refreshed after an add.
    /// </summary>
    private const string GROUP_IMAGE_KEY = "DeletedEmployeesGroup";
    private const string EMPLOYEE_IMAGE_KEY = "EmployeePerson";

    /// <summary>
    /// Built once in the constructor; GetUsedNodeImages returns the same array each time.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;
    /// <summary>
    /// Written by AddDialogResultCallback and read right after ShowDialog returns. If the callback
    /// has not run, the value left from the previous dialog (or the default) is the one used.
    /// </summary>
    private AddViewDialogResult _modalAddingViewResult;
    private AssignViewDialogResult _modalAssigningViewResult;

    /// <summary>
    /// Command states are set to Disabled before commands are bound, so any state query answered
    /// from then on already has a value; the states are created last and read this presenter
    /// through their constructor parameters.
    /// </summary>
    public DeletedEmployeesGroupTreeNodeViewPresenter(IServiceProvider services, string viewParameters) : base(services, viewParameters)
    {
      InitCommandStates();
      BindCommands();
      CreateSates();

      _usedNodeImages = new[]
                          {
                            new TreeNodeImage { Image = Resources.group_16x16, Key = DeletedEmployeesGroupTreeNodeViewPresenter.GROUP_IMAGE_KEY },
                            new TreeNodeImage { Image = Resources.person_16x16, Key = DeletedEmployeesGroupTreeNodeViewPresenter.EMPLOYEE_IMAGE_KEY },
                          };
    }

    /// <summary>
    /// Every command starts disabled; AddEmployeeCommandStateQueryHandler reports
    /// AddNewEmployeeCommandState to the command system as it stands.
    /// </summary>
    private void InitCommandStates()
    {
      AddNewEmployeeCommandState = CommandState.Disabled;
      AssignEmployeesCommandState = CommandState.Disabled;
      AssignCalendarCommandState = CommandState.Disabled;
    }

    /// <summary>
    /// Each busy state is created once and reused each time the FSM enters it.
    /// </summary>
    private void CreateSates()
    {
      StateAddingEmployee = CreateTreeNodeViewAddingEmployeeState();
      StateAssigningEmployees = CreateTreeNodeViewAssigningEmployeesState();
      StateAssigningCalendar = CreateTreeNodeViewAssignCalendarCommandState();
    }


    private ITreeNodeViewState CreateTreeNodeViewAssigningEmployeesState()
    {
      return new DeletedEmployeesGroupTreeNodeViewAssigningEmployeesState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewAddingEmployeeState()
    {
      return new DeletedEmployeesGroupTreeNodeViewAddingEmployeeState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewAssignCalendarCommandState()
    {
      return new DeletedEmployeesGroupTreeNodeViewAssigningCalendarState(this, this, this);
    }

    private void BindCommands()
    {
      // The add-employee command is looked up by its code; the execute and state-query handlers
      // below are tied to whatever command the manager returns for it.
      ICommand addEmployeeCommand = Services.GetService<ICommandManager>().GetCommand(CommandTreeViewApplication.AddEmployee);
      // Registers the execute and state-query handlers for this presenter, and the following call
      // exposes the same command through the command source adapter.
      CommandTargetBindings.AddBinding(addEmployeeCommand, AddEmployeeCommandExecuteHandler, AddEmployeeCommandStateQueryHandler);
      CommandSourceAdapter.AddBinding(addEmployeeCommand);
    }

    /// <summary>
    /// Routes the command to the current state, where idle moves to StateAddingEmployee and busy
    /// states refuse it; Handled is set afterwards, so a refusal that throws leaves it unset.
    /// </summary>
    private void AddEmployeeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IDeletedEmployeesGroupTreeNodeViewState).OnAddNewEmployee();
      e.Handled = true;
    }

    /// <summary>
    /// Answers state queries from the stored property and marks them handled so no other target is
    /// asked.
    /// </summary>
    private void AddEmployeeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = AddNewEmployeeCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Overrides the base factory so that the idle state is the group-specific one handling add and
    /// assign events.
    /// </summary>
    protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
    {
      return new DeletedEmployeesGroupTreeNodeViewIdleState(this, this, this);
    }

    #region Implementation of ITreeNodeViewPresenter

    /// <summary>
    /// Builds the group node from a count of deleted employees for the current operator; for 4 such
    /// employees the caption ends with " (4)" and ChildNodesCount is 4.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      IEmployeeProxyService proxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
      try
      {
        int deletedEmployeesCount = proxyService.GetAllDeletedListItems(CurrentOperator.ID).Count;

        // Id 0 identifies this fixed group node, which has no database row of its own.
        NodeData = new TreeNodeData
                     {
                       Caption = "{0} ({1})".FormatWith("Pracownicy nieaktywni", deletedEmployeesCount),
                       ChildNodesCount = deletedEmployeesCount,
                       Id = 0,
                       ImageKey = GROUP_IMAGE_KEY,
                       ViewType = typeof(IDeletedEmployeesGroupTreeNodeView)
                     };
        return GetDataFromDatasourceResult.Success;
      }
      catch (Exception ex)
      {
        // Errors are not rethrown: the caller sees Error and can read the cause from
        // LastException.
        LastException = ex;
        return GetDataFromDatasourceResult.Error;
      }
    }

    /// <summary>
    /// The group node has no generic add, delete, edit or concurrency dialog; the employee-specific
    /// ShowModalAddEmployeeView takes the place of adding.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      throw new NotSupportedException();
    }

    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
      throw new NotSupportedException();
    }

    public override EditViewDialogResult ShowModalEditingView()
    {
      throw new NotSupportedException();
    }

    public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
    {
      throw new NotSupportedException();
    }

    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
      throw new NotSupportedException();
    }

    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
      throw new NotSupportedException();
    }

    #endregion

    #region Implementation of IDeletedEmployeesGroupTreeNodeViewPresenterActions

    /// <summary>
    /// Opens the employee add dialog with no preset group. On success it reads the new row's ID,
    /// loads the employee and its group through the proxy services, and rewrites that group's node
    /// in the parent tree. The result is then returned to the adding state, which reacts to it.
    /// </summary>
    public AddViewDialogResult ShowModalAddEmployeeView()
    {
      IEmployeeAddViewPresenter addEmployeePresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAddViewPresenter>(null);
      addEmployeePresenter.ShowDialog(AddDialogResultCallback, new EmployeeAddViewParameters { GroupID = null }, null);

      // Only a successful add refreshes the tree; on cancel or error the result is just passed
      // back.
      if (_modalAddingViewResult == AddViewDialogResult.Success)
      {
        LastAddedRowId = addEmployeePresenter.AddedRowId;
        IServerProxy proxyService = Services.GetService<IServerProxy>();
        var employeeProxyService = proxyService.GetService<IEmployeeProxyService>();
        var groupProxyService = proxyService.GetService<IGroupProxyService>();
        Employee addedEmployee = employeeProxyService.GetById(LastAddedRowId);
        int? groupID = addedEmployee.GroupID;
        // The employee's GroupID is dereferenced with Value, so the added employee is expected to
        // belong to a group.
        Group addedEmployeeGroup = groupProxyService.GetById(groupID.Value);
        // Example: a group named Sales that now has 3 employees gets caption "Sales (3)" and
        // ChildNodesCount 3, so the parent tree shows the new count.
        View.ParentTreeView.UpdateNodeData(typeof(Group), addedEmployee.Group.ID,
                                           new TreeNodeData
                                             {
                                               Caption = "{0} ({1})".FormatWith(addedEmployeeGroup.Name, addedEmployeeGroup.Employees.Count),
                                               ChildNodesCount = addedEmployeeGroup.Employees.Count,
                                               Id = addedEmployeeGroup.ID,
                                               ImageKey = GROUP_IMAGE_KEY,
                                               ViewType = typeof(Views.TreeView.GroupTreeNodeView)
                                             });
      }
      return _modalAddingViewResult;
    }

    /// <summary>
    /// Receives the dialog result as object and unboxes it; a value of any other type throws
    /// InvalidCastException.
    /// </summary>
    private void AddDialogResultCallback(object result)
    {
      _modalAddingViewResult = (AddViewDialogResult)result;
    }

    public override void AddChildNodeAndSelectIt()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Reuses the master-details presenter registered under "DeletedEmployees" or creates one, then
    /// shows it modally on the row of the tree's selected node.
    /// </summary>
    public override void ShowDocumentView()
    {
      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
      // The ?? fallback means at most one lookup-or-create per call, keyed by the same name in
      // both calls.
      IEmployeeMasterDetailsViewPresenter employeeMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IEmployeeMasterDetailsViewPresenter>("DeletedEmployees")
                                                                               ?? viewPresenterManager.CreatePresenterInstance<IEmployeeMasterDetailsViewPresenter>("DeletedEmployees");
      try
      {
        // A failure here is recorded in LastException by the catch below instead of rethrown.
        var selectedRowId = View.ParentTreeView.SelectedNode.GetNodeId();
        employeeMasterDetailsViewPresenter.ShowView(ShowMode.Modal,
                                                    new MasterDetailsViewParameters
                                                    {
                                                      Id = selectedRowId,
                                                      ParametersType = MasterDetailsViewParametersType.ShowSelectedRow,
                                                      Caption = SystemObjectNames.DeletedEmployeePlural,
                                                    }, null);

      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }


    #endregion

    #region Overrides of TreeNodeViewPresenter<IDeletedEmployeesGroupTreeNodeView>

    /// <summary>
    /// Each deleted employee becomes a leaf node with ChildNodesCount 0 that opens as
    /// IDeletedEmployeeTreeNodeView; failures return Error with the exception in LastException.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      IEmployeeProxyService proxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
      try
      {
        // Sorting by LastName fixes the child order; employees with equal last names keep the
        // order the service returned, since OrderBy is stable.
        var employees = new List<Employee>(proxyService.GetAllDeletedListItems(CurrentOperator.ID).OrderBy(x => x.LastName));

        // The node's Id is the employee ID, which the deleted-employee node's own presenter and
        // ShowDocumentView rely on to find the row.
        ChildNodesData = employees.ConvertAll(employee => new TreeNodeData
                                                            {
                                                              Caption = employee.UserFriendlyName,
                                                              ChildNodesCount = 0,
                                                              Id = employee.ID,
                                                              ImageKey = EMPLOYEE_IMAGE_KEY,
                                                              ViewType = typeof(IDeletedEmployeeTreeNodeView)
                                                            }).
          ToArray();
        return GetDataFromDatasourceResult.Success;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return GetDataFromDatasourceResult.Error;
      }
    }

    /// <summary>
    /// Returns the shared array, so callers see the same instances each time.
    /// </summary>
    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return _usedNodeImages;
    }


    #endregion

    #region Implementation of IDeletedEmployeesGroupTreeNodeViewPresenter

    /// <summary>
    /// Narrows base.View to the group view type; assigning a view of another type is accepted by
    /// the setter but makes the getter throw InvalidCastException.
    /// </summary>
    public IDeletedEmployeesGroupTreeNodeView View
    {
      get { return (IDeletedEmployeesGroupTreeNodeView)base.View; }
      set { base.View = value; }
    }

    #endregion

    #region Overrides of TreeNodeViewPresenter

    /// <summary>
    /// Asks the current state to refresh from the data source first, then returns whatever NodeData
    /// holds after that refresh.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      CurrentState.UpdateViewFromDatasource();
      return NodeData;
    }

    public override short SystemObjectCode
    {
      get { return 1025; }
    }

    #endregion

    #region Implementation of IDeletedEmployeesGroupTreeNodeViewEvents

    /// <summary>
    /// The current state must implement IDeletedEmployeesGroupTreeNodeViewState; otherwise the
    /// as-cast yields null and the call throws NullReferenceException.
    /// </summary>
    public void OnAddNewEmployee()
    {
      (CurrentState as IDeletedEmployeesGroupTreeNodeViewState).OnAddNewEmployee();
    }

    public void OnAssignEmployees()
    {
      (CurrentState as IDeletedEmployeesGroupTreeNodeViewState).OnAssignEmployees();
    }

    #endregion

    #region Implementation of IDeletedEmployeesGroupTreeNodeViewPresenterCommandStates

    /// <summary>
    /// Settable by the states through the command-states interface; the query handler reads
    /// AddNewEmployeeCommandState each time it is asked.
    /// </summary>
    public CommandState AddNewEmployeeCommandState { get; set; }
    public CommandState AssignEmployeesCommandState { get; set; }
    public CommandState AssignCalendarCommandState { get; set; }

    #endregion

    #region Implementation of IDeletedEmployeesGroupTreeNodeViewPresenterFSM
    /// <summary>
    /// Set once in CreateSates and read by the idle state when it switches the FSM.
    /// </summary>
    public ITreeNodeViewState StateAddingEmployee { get; private set; }
    public ITreeNodeViewState StateAssigningEmployees { get; private set; }
    public ITreeNodeViewState StateAssigningCalendar { get; private set; }

    #endregion

  }
}
