/*
 * Presents one employee group as a node in the tree. It loads the group and its employee count for
 * the caption, lists the group's employees as child nodes, and drives the add, edit, delete and
 * assign dialogs for the group. User actions arrive through the bound AddEmployee command or the
 * IGroupTreeNodeViewEvents methods, and are forwarded to the current state object. The state
 * objects are built in the constructor with this presenter passed three times, and they receive
 * this instance as their collaborator. Each dialog reports back through a callback that writes a
 * private result field, which the Show methods read right after ShowDialog. Proxy failures are
 * mostly caught and stored in LastException, and a result enum tells the caller what happened.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;


namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements the presenter, state-machine, action, command-state and event interfaces itself,
    /// so a single instance fills all three constructor arguments of every state object.
    /// </summary>
    public class GroupTreeNodeViewPresenter : TreeNodeViewPresenter<IGroupTreeNodeView>, IGroupTreeNodeViewPresenter,
        IGroupTreeNodeViewPresenterFSM, IGroupTreeNodeViewPresenterActions, IGroupTreeNodeViewPresenterCommandStates, IGroupTreeNodeViewEvents
    {
        #region Constructors

        /// <summary>
        /// The base constructor runs first. Then command states get their values, the AddEmployee
        /// command is bound and the four extra states are created. The node image array is filled
        /// last, and GetUsedNodeImages returns that same array.
        /// </summary>
        public GroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewParameters) : base(services, viewParameters)
        {
            // Sets the add-employee state before the command is bound, so
            // AddEmployeeCommandStateQueryHandler reports Enabled rather than the enum default
            // from the first query.
            InitCommandStates();
            BindCommands();
            CreateSates();

            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage() {Image = Resources.group_folder_16x16, Key = GROUP_FOLDER_IMAGE_KEY},
                new TreeNodeImage() {Image = Resources.group_16x16, Key = GROUP_IMAGE_KEY},
                new TreeNodeImage() {Image = Resources.person_16x16, Key = EMPLOYEE_IMAGE_KEY}
            };
        }

        /// <summary>
        /// Only the add-employee state gets a value here. AssignEmployeesCommandState and
        /// AssignCalendarCommandState keep their enum default until other code sets them.
        /// </summary>
        private void InitCommandStates()
        {
            AddNewEmployeeCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// The two calendar states are separate instances of the same state type, built the same
        /// way but not shared.
        /// </summary>
        private void CreateSates()
        {
            StateAddingEmployee = CreateTreeNodeViewAddingEmployeeState();
            StateAssigningEmployees = CreateTreeNodeViewAssigningEmployeesState();
            StateAssigningCalendarToEmployee = CreateTreeNodeViewAssigningCalendarState();
            StateAssigningCalendarToGroup = CreateTreeNodeViewAssigningCalendarState();
        }

        #endregion Constructors

        #region Private Methods

        private ITreeNodeViewState CreateTreeNodeViewAssigningCalendarState()
        {
            return new GroupTreeNodeViewAssigningCalendarState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewAssigningEmployeesState()
        {
            return new GroupTreeNodeViewAssigningEmployeesState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewAddingEmployeeState()
        {
            return new GroupTreeNodeViewAddingEmployeeState(this, this, this);
        }

        /// <summary>
        /// Looks up the application-wide AddEmployee command. The target binding routes its execute
        /// and state queries to the two handlers below, and the command is also added to
        /// CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            //binding for employee groups
            var commandManager = Services.GetService<ICommandManager>();
            var addEmployeeCommand = commandManager.GetCommand(CommandTreeViewApplication.AddEmployee);
            CommandTargetBindings.AddBinding(addEmployeeCommand, AddEmployeeCommandExecuteHandler, AddEmployeeCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(addEmployeeCommand);
        }

        /// <summary>
        /// Does not act directly; it hands the request to the current state, so what adding an
        /// employee does depends on which state the node is in. The event is then marked as
        /// handled.
        /// </summary>
        void AddEmployeeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((IGroupTreeNodeViewEvents)(CurrentState as IGroupTreeNodeViewState)).OnAddNewEmployee();
            e.Handled = true;
        }

        /// <summary>
        /// Answers every state query from AddNewEmployeeCommandState, so whatever sets that
        /// property decides whether the command is offered.
        /// </summary>
        void AddEmployeeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddNewEmployeeCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Supplies the group-specific idle state in place of the base one, built with the same
        /// three references as the other states.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new GroupTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Reads the work-mode system parameter through the server proxy and converts its Value to
        /// the enum. Classic is passed to ToEnumValue as the fallback.
        /// </summary>
        private DaldefenMasterWorkModeTypes GetWorkMode()
        {
            return Services.GetService<IServerProxy>().GetService<ISystemParametersService>()
                .GetByName(SystemParameters.RCPMASTER_APP_WORK_MODE).Value
                .ToEnumValue(DaldefenMasterWorkModeTypes.Classic);
        }
        /// <summary>
        /// Loads the group whose id the view holds and builds NodeData from it. Example: a group
        /// with Name "Sales", not IsInBuild, with 3 employees gives the caption "Sales (3)" and
        /// ChildNodesCount 3. A missing group returns IdNotFound and leaves NodeData as it was. Any
        /// exception is kept in LastException and returned as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            IGroupProxyService groupService = proxy.GetService<IGroupProxyService>();
            IEmployeeProxyService employeeService = proxy.GetService<IEmployeeProxyService>();

            try
            {
                int id = View.GetNodeId();
                // _group is overwritten on every load, with null when the id is not found, and
                // IsSelectedDeletableNode reads it afterwards.
                _group = groupService.GetByIdWithoutAdditionals(id, CurrentSessionToken);

                if (_group != null)
                {
                    // The count comes from the employee service by group id, separately from the
                    // group load.
                    int childNodesCount = employeeService.CountByGroupId(_group.ID);

                    // Groups with IsInBuild show DisplayName and the others show Name, in both
                    // cases followed by the employee count in parentheses.
                    NodeData = new TreeNodeData()
                    {
                        Caption = "{0} ({1})".FormatWith(_group.IsInBuild ? _group.DisplayName : _group.Name, childNodesCount),
                        ChildNodesCount = childNodesCount,
                        Id = _group.ID,
                        ImageKey = GROUP_IMAGE_KEY,
                        Entity = _group,
                        ViewType = typeof(IGroupTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.IdNotFound;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Opens the group add dialog with no presenter parameter. AddDialogResultCallback stores
        /// the outcome in _modalAddingViewResult. Only on Ok is the new row id copied to
        /// LastAddedRowId, which AddChildNodeAndSelectIt reads later.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IGroupAddViewPresenter dialogPresenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IGroupAddViewPresenter>(null);

            dialogPresenter.ShowDialog(AddDialogResultCallback, null);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = dialogPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Any answer other than acceptance of the confirmation becomes No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            bool isAccepted =
                Services.GetService<IViewLoader>()
                    .QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GroupDeleteConfirmation,
                        StandardMessageBoxTitles.Confirmation);

            return isAccepted ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit dialog keyed by the node's group id, passed both as the presenter key
        /// string and in EditViewParameters. On Ok the same id goes to LastUpdatedRowId.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int groupId = View.GetNodeId();

            IGroupEditViewPresenter dialogPresenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IGroupEditViewPresenter>(groupId.ToString());

            dialogPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = groupId });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = groupId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Deletes the node's group after stamping UpdatedBy with the current operator's id. Each
        /// failure kind maps to its own result: a concurrency conflict gives Concurrent, a
        /// delete-transaction failure gives RelatedObjectExists, an unlink failure gives
        /// AutoUnlinkError, and anything else gives Error. Each case also stores the exception in
        /// LastException. The general Exception catch must stay last so that the specific types
        /// match first.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IGroupProxyService service = Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

            try
            {
                int id = View.GetNodeId();
                // The entity is read again with GetById; the _group instance loaded by
                // GetByIdWithoutAdditionals is not reused.
                Group Group = service.GetById(id);

                if (Group != null)
                {
                    Group.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    service.Delete(Group, DeleteWithAutoUnlink);

                    // Set only after Delete returns, so a failed delete leaves LastDeletedRowId at
                    // its earlier value.
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.IdNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Concurrent;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExists;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.AutoUnlinkError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Takes the same steps as DeleteNodeDataFromDatasource, but calls Delete with a third
        /// argument of true. Every failure collapses into Error, with no separate concurrency or
        /// related-object results.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IGroupProxyService service = Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

            try
            {
                int id = View.GetNodeId();
                Group Group = service.GetById(id);

                if (Group != null)
                {
                    Group.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    service.Delete(Group, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.IdNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        public override bool AllowUnlinkRelatedObjects
        {
            get { return false; }
        }

        /// <summary>
        /// Opens the employee add dialog preset to this node's group through GroupID. It shares
        /// AddDialogResultCallback and _modalAddingViewResult with ShowModalAddingView, so after Ok
        /// LastAddedRowId holds an employee id, not a group id.
        /// </summary>
        public AddViewDialogResult ShowModalAddEmployeeView()
        {
            int groupId = View.GetNodeId();

            IEmployeeAddViewPresenter dialogPresenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IEmployeeAddViewPresenter>(null);

            dialogPresenter.ShowDialog(AddDialogResultCallback, new EmployeeAddViewParameters { GroupID = groupId });

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = dialogPresenter.AddedRowId;

            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Opens the assign-employees dialog for this group. On Ok, the dialog's GroupsToRefresh
        /// are de-duplicated into _lastUsedGroups for RefreshAllGroups; for example, 4, 7, 4 is
        /// stored as 4 and 7. LastAddedRowId is set to this group's own id.
        /// </summary>
        public AssignViewDialogResult ShowModalAssignEmployeeView()
        {
            int groupId = View.GetNodeId();

            IGroupAssignEmployeeViewPresenter dialogPresenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IGroupAssignEmployeeViewPresenter>(groupId.ToString());

            dialogPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters() { Id = groupId });

            if (_modalAssigningViewResult == AssignViewDialogResult.Ok)
            {

                _lastUsedGroups = dialogPresenter.GroupsToRefresh.Distinct().ToArray();

                LastAddedRowId = groupId;
            }

            return _modalAssigningViewResult;
        }

        /// <summary>
        /// Takes the employee id from the tree's selected node, not from this group node, and
        /// passes it as a one-element SelectedEmployees array. It shares AssignDialogResultCallback
        /// with the employee assignment. On Ok it sets LastUpdatedRowId to the employee id.
        /// </summary>
        public AssignViewDialogResult ShowModalAssignCalendarView()
        {
            int employeeId = View.ParentTreeView.SelectedNode.GetNodeId();

            IEmployeeCalendarAddViewPresenter dialogPresenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IEmployeeCalendarAddViewPresenter>(null);

            dialogPresenter.ShowDialog(AssignDialogResultCallback,
                new EmployeeCalendarAddViewParameters() { SelectedEmployees = new[] { employeeId } });

            if (_modalAssigningViewResult == AssignViewDialogResult.Ok)
            {
                LastUpdatedRowId = employeeId;
            }

            return _modalAssigningViewResult;
        }

        public void ShowAssigningError()
        {
            // Combines the standard assigning text with whatever exception was stored last in
            // LastException.
            string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(message);
        }

        /// <summary>
        /// Reloads this node's children by collapsing and expanding it while a wait dialog is
        /// shown. The finally block closes the dialog whether or not the reload throws. A thrown
        /// exception is kept in LastException and not rethrown.
        /// </summary>
        public void RefreshGroupAfterAssign()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView,
                                StandardWaitDialogMessages.UpdatingViewText,
                                StandardWaitDialogMessages.PleaseWaitTitle, false);

                Collapse();
                Expand();

            }
            catch (Exception ex)
            {
                LastException = ex;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Walks the groups saved by ShowModalAssignEmployeeView, focusing group nodes in the tree
        /// and calling Collapse and Expand after each focus change, then focuses the group itself.
        /// parentsIds is declared outside the loop, so it keeps growing across groups. Example: for
        /// 4 and 7, the first pass refreshes 4. The second pass adds 7, reverses the list to 7, 4
        /// and refreshes both, then focuses 7. The wait dialog is closed on both the normal and the
        /// error path, and errors are logged by message only.
        /// </summary>
        public void RefreshAllGroups()
        {
            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IGroupProxyService groupService = proxyService.GetService<IGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView,
                               StandardWaitDialogMessages.UpdatingViewText,
                               StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> parentsIds = new List<int>();

                foreach (int id in _lastUsedGroups)
                {
                    Group group = groupService.GetById(id);

                    parentsIds.Add(group.ID);
                    parentsIds.Reverse();

                    foreach (int parentId in parentsIds)
                    {
                        View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(Group), parentId);
                        Collapse();
                        Expand();
                    }

                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(Group), id);
                }

                viewLoader.CloseWaitDialog();

            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Both assign dialogs write here, so _modalAssigningViewResult reflects whichever ran
        /// last.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssigningViewResult = (AssignViewDialogResult)result;
        }

        #endregion Private Methods

        #region ITreeNodeViewPresenter Members

        /// <summary>
        /// Shared by the group add dialog and the employee add dialog.
        /// </summary>
        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the row in LastAddedRowId, loaded with GetListItemById. The caption
        /// has no count and ChildNodesCount is 0. The base class then adds and selects the node. If
        /// the load fails, the exception goes to LastException and the base method is not called,
        /// so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IGroupProxyService groupService = proxy.GetService<IGroupProxyService>();

            try
            {
                Group Group = groupService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = Group.IsInBuild ? Group.DisplayName : Group.Name,
                    ChildNodesCount = 0,
                    Id = Group.ID,
                    ImageKey = GROUP_IMAGE_KEY,
                    ViewType = typeof(IGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Used only for the timing message in GetChildNodesDataFromDatasource.
        /// </summary>
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shows the employee master-details view for this group. A presenter keyed by the group id
        /// string is reused if GetPresenterInstance returns one; otherwise a new one is created.
        /// The caption follows the same IsInBuild rule as the node. The presenter lookup sits
        /// outside the try, so only the group load and ShowView are caught.
        /// </summary>
        public override void ShowDocumentView()
        {
            int groupId = View.GetNodeId();


            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IEmployeeMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IEmployeeMasterDetailsViewPresenter>(groupId.ToString())
                ?? viewPresenterManager.CreatePresenterInstance<IEmployeeMasterDetailsViewPresenter>(groupId.ToString());
            IGroupProxyService groupService = Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

            try
            {
                Group Group = groupService.GetById(groupId);

                presenter.ShowView(ShowMode.Default,
                    new MasterDetailsViewParameters()
                    {
                        Id = groupId,
                        Caption = Group.IsInBuild ? Group.DisplayName : Group.Name,
                        ParametersType = MasterDetailsViewParametersType.IdList,
                    },
                    null);

            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Lists this group's employees as child nodes, keeping only those whose GroupID is set and
        /// is among the groups assigned to the current operator. Example: if the operator holds
        /// groups 2 and 5, node 5 lists its employees while node 3 lists none. The assigned-group
        /// list is fetched before the try, so its failures are not caught here. The finally block
        /// logs the elapsed seconds on every exit.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            DateTime startDate = DateTime.Now;
            int groupId = View.GetNodeId();
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IEmployeeProxyService employeeService = proxy.GetService<IEmployeeProxyService>();
            IList<Group> assignedGroups = proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID);
            try
            {
                // A HashSet makes each membership test in the filter below a constant-time lookup.
                HashSet<int> assignedGroupIds = assignedGroups.Select(g => g.ID).ToHashSet();

                List<Employee> employees = new List<Employee>(employeeService.GetByGroupId(groupId));
                employees = employees.Where(e => e.GroupID.HasValue && assignedGroupIds.Contains(e.GroupID.Value)).ToList();

                ChildNodesData = employees.ConvertAll(employee =>
                new TreeNodeData()
                {
                    Caption = employee.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = employee.ID,
                    ImageKey = EMPLOYEE_IMAGE_KEY,
                    ViewType = typeof(IEmployeeTreeNodeView),
                }).ToArray();

                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
            finally
            {
                // Both ends use DateTime.Now, so the logged time is wall-clock time.
                TimeSpan endTime = DateTime.Now - startDate;
                LOGGER.Debug("GroupTreeNodeView - > GetChildNodesDataFromDatasource - result time: {0} s / Group id: {1} ", endTime.TotalSeconds, View.GetNodeId());
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IGroupTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the group view type. The getter casts, so the base View must
        /// hold an IGroupTreeNodeView or it throws.
        /// </summary>
        public new IGroupTreeNodeView View
        {
            get { return (IGroupTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to update from the datasource before returning NodeData.
        /// CurrentState must implement IBaseTreeNodeViewState or the cast throws.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IGroupTreeNodeViewPresenter Members

        #region ISystemObject Members

        public override short SystemObjectCode
        {
            get { return 1025; }
        }

        #endregion ISystemObject Members

        #region IGroupTreeNodeViewEvents Members

        /// <summary>
        /// This handler and the three below forward the event to the current state when it
        /// implements IGroupTreeNodeViewState, and do nothing otherwise.
        /// </summary>
        public void OnAddNewEmployee()
        {
            IGroupTreeNodeViewState state = CurrentState as IGroupTreeNodeViewState;
            if (state != null)
                state.OnAddNewEmployee();
        }

        public void OnAssignEmployees()
        {
            IGroupTreeNodeViewState state = CurrentState as IGroupTreeNodeViewState;
            if (state != null)
                state.OnAssignEmployees();
        }

        public void OnAssignCalendarToGroup()
        {
            IGroupTreeNodeViewState state = CurrentState as IGroupTreeNodeViewState;
            if (state != null)
                state.OnAssignCalendarToGroup();
        }

        public void OnAssignCalendarToEmployee()
        {
            IGroupTreeNodeViewState state = CurrentState as IGroupTreeNodeViewState;
            if (state != null)
                state.OnAssignCalendarToEmployee();
        }

        /// <summary>
        /// The node can be deleted only when its group has been loaded and is not IsInBuild; after
        /// that, the base rule decides.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_group==null || _group.IsInBuild)
                return false;

            return base.IsSelectedDeletableNode();
        }

        #endregion IGroupTreeNodeViewEvents Members

        /// <summary>
        /// Public setters; within this class only AddNewEmployeeCommandState is read, by
        /// AddEmployeeCommandStateQueryHandler.
        /// </summary>
        public CommandState AddNewEmployeeCommandState { get; set; }
        public CommandState AssignEmployeesCommandState { get; set; }
        public CommandState AssignCalendarCommandState { get; set; }

        /// <summary>
        /// Created once in CreateSates, and the private setters keep them fixed afterwards.
        /// </summary>
        public ITreeNodeViewState StateAddingEmployee { get; private set; }
        public ITreeNodeViewState StateAssigningEmployees { get; private set; }
        public ITreeNodeViewState StateAssigningCalendarToEmployee { get; private set; }
        public ITreeNodeViewState StateAssigningCalendarToGroup { get; private set; }


        #region Fields

        /// <summary>
        /// NodeData uses the group and employee keys; GROUP_FOLDER_IMAGE_KEY appears only in
        /// _usedNodeImages.
        /// </summary>
        private const string GROUP_FOLDER_IMAGE_KEY = "GroupFolder";
        private const string GROUP_IMAGE_KEY = "Group";
        private const string EMPLOYEE_IMAGE_KEY = "EmployeePerson";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Each field is written only by its dialog callback and read right after ShowDialog, so a
        /// value from an earlier dialog remains until the callback overwrites it.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        private AssignViewDialogResult _modalAssigningViewResult;

        /// <summary>
        /// Set by GetNodeDataFromDatasource and null until a load finds the group.
        /// </summary>
        private Group _group;
        private Group _lastUpdatedGroup;

        /// <summary>
        /// Null until an assign-employees dialog returns Ok.
        /// </summary>
        private int[] _lastUsedGroups;

        #endregion

        /// <summary>
        /// Public entry that moves tree focus back to this node's group after an employee update.
        /// </summary>
        public void ChangeFocusedNodeToLastUpdatedEmployee()
        {
            ChangeFocusedEmployeeNode();
        }

        /// <summary>
        /// Reloads this node's group, focuses its node with Collapse and Expand after each focus
        /// change, then focuses the group again. Trace for group 9: parentsIds becomes 9, 9 and
        /// stays so after Reverse, so the node is focused and refreshed twice before the final
        /// focus. The wait dialog closes on both paths, and errors are logged by message.
        /// </summary>
        private void ChangeFocusedEmployeeNode()
        {

            IServerProxy proxyService = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IGroupProxyService groupService = proxyService.GetService<IGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView,
                               StandardWaitDialogMessages.UpdatingViewText,
                               StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> parentsIds = new List<int>();

                // The updated employee belongs to this group node, so its group is taken from the
                // node id.
                _lastUpdatedGroup = groupService.GetById(View.GetNodeId());

                // Reads the group a second time by the id just loaded; its ID is the one added to
                // parentsIds.
                Group group = groupService.GetById(_lastUpdatedGroup.ID);
                parentsIds.Add(group.ID);
                if (group != null)
                {
                    parentsIds.Add(group.ID);
                    group = groupService.GetById(group.ID);
                }

                parentsIds.Reverse();

                foreach (int id in parentsIds)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(Group), id);
                    Collapse();
                    Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(Group), _lastUpdatedGroup.ID);

                viewLoader.CloseWaitDialog();

            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }
    }
}
