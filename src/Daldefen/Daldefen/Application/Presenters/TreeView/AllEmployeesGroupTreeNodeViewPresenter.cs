/*
 * Presents the tree node for all employees visible to the current operator and drives its
 * add-employee and calendar-assignment dialogs. The presenter serves as its own state machine,
 * action provider and command-state holder, so each state it builds receives this three times.
 * Events and the bound AddEmployee command are forwarded to the current state. States call back
 * into ShowModalAddEmployeeView or ShowModalAssignCalendarView, which open dialogs through
 * IViewPresenterManager and read the outcome from fields set by dialog callbacks. Node and child
 * data come from server proxy services, with failures kept in LastException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class AllEmployeesGroupTreeNodeViewPresenter : TreeNodeViewPresenter<IAllEmployeesGroupTreeNodeView>,
        IAllEmployeesGroupTreeNodeViewPresenter,
        IAllEmployeesGroupTreeNodeViewPresenterFSM, IAllEmployeesGroupTreeNodeViewPresenterActions, IAllEmployeesGroupTreeNodeViewPresenterCommandStates, IAllEmployeesGroupTreeNodeViewEvents
    {
        #region Private fields

        private const string GROUP_IMAGE_KEY = "AllEmployeesGroup";
        private const string EMPLOYEE_IMAGE_KEY = "EmployeePerson";
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array instance,
        /// pairing each image with the key that node data refers to through ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read after ShowDialog returns; if the
        /// callback has not run, ShowModalAddEmployeeView sees the value left by the previous
        /// dialog.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssigningViewResult;

        #endregion

        #region Constructor

        public AllEmployeesGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,string viewParameters) 
            : base(services,viewParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateSates();

            _usedNodeImages = new[]
            {
             new TreeNodeImage {Image=Properties.Resources.group_16x16,Key=GROUP_IMAGE_KEY},
             new TreeNodeImage { Image = Properties.Resources.person_16x16, Key = EMPLOYEE_IMAGE_KEY }   
            };
            
        }
        #endregion

        #region IAllEmployeesGroupTreeNodeViewPresenter Implementation

        #region IAllEmployeesGroupTreeNodeViewPresenterCommandStates

        private void InitCommandStates()
        {
            AddNewEmployeeCommandState = CommandState.Enabled;
            AssignEmployeesCommandState = CommandState.Enabled;
            AssignCalendarCommandState = CommandState.Enabled;
        }

        public CommandState AddNewEmployeeCommandState { get; set; }
        public CommandState AssignEmployeesCommandState { get; set; }
        public CommandState AssignCalendarCommandState { get; set; }

        #endregion

        #region IAllEmployeesGroupTreeNodeViewPresenterFSM
        private void CreateSates()
        {
            StateAddingEmployee=CreateTreeNodeViewAddingEmployeeState();
            StateAssigningEmployees = CreateTreeNodeViewAssigningEmployeesState();
            StateAssigningCalendar = CreateTreeNodeViewAssignCalendarCommandState();
        }
        private ITreeNodeViewState CreateTreeNodeViewAssigningEmployeesState()
        {
            // Passing this three times makes the presenter the state's FSM, actions and command
            // states, which is why the idle state can cast PresenterFSM back to the group FSM
            // interface.
            return new AllEmployeesGroupTreeNodeViewAssigningEmployeesState(this, this, this);
        }

            
        private ITreeNodeViewState CreateTreeNodeViewAddingEmployeeState()
        {
            return new AllEmployeesGroupTreeNodeViewAddingEmployeeState(this, this,this);
        }

        private ITreeNodeViewState CreateTreeNodeViewAssignCalendarCommandState()
        {
            return new AllEmployeesGroupTreeNodeViewAssigningCalendarState(this, this, this);
        }

        public ITreeNodeViewState StateAddingEmployee { get; private set; }
        public ITreeNodeViewState StateAssigningEmployees { get; private set; }
        public ITreeNodeViewState StateAssigningCalendar { get; private set; }
        #endregion

        #endregion

        #region Binding CommandBindings
        private void BindCommands()
        {
            //Получение команд
            var addEmployeeCommand = Services.GetService<ICommandManager>().GetCommand(CommandTreeViewApplication.AddEmployee);

            //Привязка команд к CommandTarget-у текущего пресентера
            CommandTargetBindings.AddBinding(addEmployeeCommand, AddEmployeeCommandExecuteHandler, AddEmployeeCommandStateQueryHandler);
            // The binding above connects execute and state-query handlers for this presenter, and
            // this line registers the same command with the command source adapter. Only
            // AddEmployee is bound here, so assigning employees and calendars reach the states
            // through the public On methods at the end of the class.
            CommandSourceAdapter.AddBinding(addEmployeeCommand);
        }

        /// <summary>
        /// Routes the command to the current state's OnAddNewEmployee; in the idle state that
        /// switches to StateAddingEmployee, whose StateEntry opens the add dialog. A current state
        /// that does not implement IAllEmployeesGroupTreeNodeViewState makes the as-cast null, and
        /// the call throws NullReferenceException before Handled is set.
        /// </summary>
        private void AddEmployeeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IAllEmployeesGroupTreeNodeViewState).OnAddNewEmployee();
            e.Handled = true;
        }        

        private void AddEmployeeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored AddNewEmployeeCommandState, which InitCommandStates sets to
            // Enabled and nothing else in this class changes.
            e.CommandState=AddNewEmployeeCommandState;
            e.Handled=true;
        }        

        #endregion

        #region Overriding of ITreeNodeViewPresenter

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AllEmployeesGroupTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Builds this node's own data. The caption is the localized group caption followed by the
        /// operator's employee count, so a count of 12 yields that caption with (12) appended.
        /// ChildNodesCount carries the same number.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {

            try
            {


                var serverProxy = Services.GetService<IServerProxy>();
                var employeeProxyService = serverProxy.GetService<IEmployeeProxyService>();
                var groupProxyService = serverProxy.GetService<IGroupProxyService>();
                var assignedGroups = groupProxyService.GetAllAssignedToSpecifiedOperator(CurrentOperator.ID);
                int childrenNodesCount = employeeProxyService.Count(CurrentOperator.ID);
                // Id 0 marks the all-employees node; ShowModalAssignCalendarView relies on a
                // selected node ID of 0 to load every employee of the operator instead of one
                // group's employees.
                NodeData = new TreeNodeData
                {
                    Caption = "{0} ({1})".FormatWith(TreeViewCommonElemetnsLocalization.AllEmployeesGroupTreeNodeCaption, childrenNodesCount),
                    ChildNodesCount = childrenNodesCount,
                    Id = 0,
                    ImageKey = GROUP_IMAGE_KEY,
                    ViewType = typeof(IAllEmployeesGroupTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; the caller learns of them only through the Error result
                // and LastException.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }


        /// <summary>
        /// The generic add, delete, edit and concurrency actions of the base presenter are not
        /// offered for this node, so each throws NotSupportedException. Adding goes through
        /// ShowModalAddEmployeeView instead.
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

        /// <summary>
        /// Opens the employee add dialog with no preset group and, on success, refreshes the parent
        /// group's node in the tree. The result is read from _modalAddingViewResult after
        /// ShowDialog returns, which relies on AddDialogResultCallback having been invoked by then.
        /// </summary>
        public AddViewDialogResult ShowModalAddEmployeeView()
        {
            //Создаем презентер добавления
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAddViewPresenter>(null);

            //Устанавливаем режим добавления в диалоговом окне 
            presenter.ShowDialog(AddDialogResultCallback, new EmployeeAddViewParameters{GroupID = null}, null);

            //Проерка добавления записи и сохранения ее ID
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                //Получение ID добавленной строки
                LastAddedRowId = presenter.AddedRowId;
                
                var serverProxy = Services.GetService<IServerProxy>();
                var employeeProxyService = serverProxy.GetService<IEmployeeProxyService>();
                var groupProxyService = serverProxy.GetService<IGroupProxyService>();

                var newEmployee = employeeProxyService.GetById(LastAddedRowId);
                // The new employee must have a group here: a null GroupID makes Value throw
                // InvalidOperationException, which this method does not catch.
                int groupId = newEmployee.GroupID.Value;
                var newGroup = groupProxyService.GetById(groupId);

                // Updates that group's node with a caption of its name and employee count, so a
                // group named Sales with 5 employees becomes Sales (5). LastAddedRowId stays set
                // for AddChildNodeAndSelectIt.
                View.ParentTreeView.UpdateNodeData(typeof(Group), newEmployee.Group.ID,new TreeNodeData
                {
                    Caption = "{0} ({1})".FormatWith(newGroup.Name, newGroup.Employees.Count),
                    ChildNodesCount = newGroup.Employees.Count,
                    Id = newGroup.ID,
                    ImageKey = GROUP_IMAGE_KEY,
                    ViewType = typeof(GroupTreeNodeView)
                });
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// The owner ID comes from the selected tree node. An ID of 0 means this all-employees
        /// node, so every employee of the current operator is fetched through the IEmployeeService
        /// cast with the session token. Any other ID is treated as a group and loads that group's
        /// employees, and their IDs are handed to the calendar dialog as SelectedEmployees.
        /// </summary>
        public AssignViewDialogResult ShowModalAssignCalendarView()
        {
            //Создаем презентер назначения
            // исползуя его интерфейс

            int ownerId = View.ParentTreeView.SelectedNode.GetNodeId();
            IEmployeeProxyService employeeProxy = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            IList<Employee> employees = ownerId == 0 ? ((IEmployeeService)employeeProxy).GetAll(base.CurrentSessionToken,
                                                        CurrentOperator.ID) : employeeProxy.GetByGroupId(ownerId); 
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarAddViewPresenter>(null);
            //Устанавливаем режим назначения сотрудника в диалоговом окне
            presenter.ShowDialog(AssignDialogResultCallback,
                                 new EmployeeCalendarAddViewParameters {SelectedEmployees = employees.Select(e => e.ID).ToArray()},null);

            //Проерка добавления записи и сохранения ее ID
            if (_modalAssigningViewResult == AssignViewDialogResult.Success)
            {
                // On success the owner node's ID, not an employee ID, is recorded as
                // LastUpdatedRowId.
                LastUpdatedRowId = ownerId;
            }

            return _modalAssigningViewResult;
        }
        private void AssignDialogResultCallback(object result)
        {
            _modalAssigningViewResult = (AssignViewDialogResult) result;
        }
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }


        /// <summary>
        /// Uses LastAddedRowId from ShowModalAddEmployeeView to build a leaf node for the new
        /// employee and replaces NodeData with it before calling the base implementation. A failure
        /// in either step is stored in LastException and not rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var employeeProxyService = serverProxy.GetService<IEmployeeProxyService>();

            try
            {
                var newEmployee=employeeProxyService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = newEmployee.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = newEmployee.ID,
                    ImageKey = EMPLOYEE_IMAGE_KEY,
                    ViewType = typeof(IEmployeeTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Reuses an existing employee master-details presenter when one is returned, otherwise
        /// creates one, and shows it with parameters inherited from the parent. Only ShowView is
        /// inside the try, so errors while getting or creating the presenter propagate.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = (viewPresenterManager.GetPresenterInstance<IEmployeeMasterDetailsViewPresenter>(null) ??
                             viewPresenterManager.CreatePresenterInstance<IEmployeeMasterDetailsViewPresenter>(null));
            
            try
            {
                presenter.ShowView(ShowMode.Normal,
                                   new MasterDetailsViewParameters {ParametersType = MasterDetailsViewParametersType.InheritFromParent,Caption = SystemObjectNames.EmployeePlural},
                                   null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Children are the employees whose group is among the groups assigned to the operator.
        /// They are de-duplicated by ID, and the first entry is kept. An employee with no group
        /// is skipped.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var employeeProxyService = serverProxy.GetService<IEmployeeProxyService>();
                var groupProxyService = serverProxy.GetService<IGroupProxyService>();
                var assignedGroups=groupProxyService.GetAllAssignedToSpecifiedOperator(CurrentOperator.ID);
                var assignedGroupIds = new HashSet<int>(assignedGroups.Select(g => g.ID));
                var employees = employeeProxyService.Count(CurrentOperator.ID);
                // Worked example: with assigned groups {1} and list items ID 3 in group 1 twice,
                // ID 7 with no group and ID 9 in group 4, only a single entry for ID 3 survives.
                var assignedEmployees = ((IEmployeeService)employeeProxyService).GetAllListItems(CurrentSessionToken, CurrentOperator.ID).Where(e => e.GroupID.HasValue && assignedGroupIds.Contains(e.GroupID.Value)).GroupBy(e => e.ID).Select(g=>g.First()).ToList();

                ChildNodesData = assignedEmployees.ConvertAll(employee => new TreeNodeData
                {
                    Caption = employee.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = employee.ID,
                    ImageKey = EMPLOYEE_IMAGE_KEY,
                    ViewType = typeof(IEmployeeTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Casted Properties

        public new IAllEmployeesGroupTreeNodeView View { get { return (IAllEmployeesGroupTreeNodeView)base.View; } set { base.View = value; } }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Asks the current state to refresh from the datasource before returning NodeData, so
        /// callers receive NodeData only after that refresh. A current state that is not
        /// IBaseTreeNodeViewState makes the cast throw.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)this.CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        public override short SystemObjectCode
        {
            get
            {
                return 1025;
            }
        }

        /// <summary>
        /// These view events forward to the current state just as the command handler does. From
        /// idle, each leads to the matching modal state, and the same null as-cast rule applies.
        /// </summary>
        public void OnAddNewEmployee()
        {
            (CurrentState as IAllEmployeesGroupTreeNodeViewState).OnAddNewEmployee();
        }

        public void OnAssignEmployees()
        {
            (CurrentState as IAllEmployeesGroupTreeNodeViewState).OnAssignEmployees();
        }

        public void OnAssignCalendarToEmployee()
        {
            (CurrentState as IAllEmployeesGroupTreeNodeViewState).OnAssignCalendarToEmployee();
        }
    }
}
