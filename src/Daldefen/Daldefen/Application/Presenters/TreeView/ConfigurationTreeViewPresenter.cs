/*
 * Presents the configuration tree. The factory registers fifteen node presenters, and the
 * presenter's state machine, which starts unloaded, drives loading and filling. While filling,
 * GetDataFromDatasource asks the groups, calendars, event-log and terminals root presenters for
 * node data, but only for roots where the permission cache reports Execute as Normal. FillView
 * then adds those same permitted roots to the view, so both methods must check the same commands.
 * FillView also shows the server work mode and a deleted-employees toggle button, whose Shown or
 * Hidden setting is kept as a server system parameter and flipped through
 * OnDeletedEmployeeVisibilityModeChanged.
 */
using System;
using System.Collections.Generic;
using Dratara.Daldefen.Application.Commands;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Application.Commands.CommandManager;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.Localization;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Daldefen.Domain.MainModule.Entities;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class ConfigurationTreeViewPresenter : TreeViewPresenter<IConfigurationTreeView>, IConfigurationTreeViewPresenter,
        IConfigurationTreeViewPresenterFSM, IConfigurationTreeViewPresenterActions, IConfigurationTreeViewPresenterCommandStates
    {
        /// <summary>
        /// Factory for the presenter. Each node presenter gets the shared service provider and its
        /// own string key, and the list is handed to the constructor as an array.
        /// </summary>
        public static new IConfigurationTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            var viewPresenters = new List<IBaseTreeNodeViewPresenter>
                                     {
                                         new EmployeeTreeNodeViewPresenter(services, "EmployeeTreeNode"),
                                         new DeletedEmployeeTreeNodeViewPresenter(services, "DeletedEmployeeTreeNode"),
                                         new RootGroupsTreeNodeViewPresenter(services, "RootGroups"),
                                         new GroupTreeNodeViewPresenter(services, "GroupTreeNode"),
                                         new AllEmployeesGroupTreeNodeViewPresenter(services, "AllEmployeesGroup"),
                                         new DeletedEmployeesGroupTreeNodeViewPresenter(services,"DeletedEmployeesGroup"),
                                         new RootCalendarsTreeNodeViewPresenter(services,"RootCalendars"),
                                         new RootYearCalendarsTreeNodeViewPresenter(services,"RootYearCalendars"),
                                         new CalendarTreeNodeViewPresenter(services,"CalendarTreeNode"),
                                         new CalendarYearTreeNodeViewPresenter(services,"CalendarYearTreeNode"),
                                         new RootEventLogsTreeNodeViewPresenter(services,"RootEventLogs"),
                                         new RootEventLogYearFilterTreeNodeViewPresenter(services,"RootEventLogYearFilter"),
                                         new RootEventLogMonthFilterTreeNodeViewPresenter(services,"RootEventLogMonthFilter"),
                                         new RootTerminalsTreeNodeViewPresenter(services, "RootTerminals"),
                                         new TerminalTreeNodeViewPresenter(services, "TerminalTreeNode")
                                     };
            return new ConfigurationTreeViewPresenter(services, viewPresenters.ToArray(), viewRunParameters);
        }
        /// <summary>
        /// The constructor leaves the test command Invisible and bound before the state machine is
        /// given its starting state.
        /// </summary>
        public ConfigurationTreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters)
            : base(services, nodePresenters, viewRunParameters)
        {
            // Command states are set before binding, so a state query that arrives once the
            // binding exists already reads Invisible.
            this.InitCommandStates();
            this.BindCommands();

            // The presenter starts unloaded. Data loading happens later, in the filling state
            // supplied by CreateTreeViewFillingViewState.
            SetStartingState(StateUnloaded);
        }

        private void InitCommandStates()
        {
            // This class sets the test command state only here, so the command stays hidden unless
            // something outside changes the public property.
            TestCommandState = CommandState.Invisible;
        }

        private void BindCommands()
        {
            // Looks up the shared command object by its id. The target binding sends its execute
            // and state-query events to the two handlers below, and the adapter binding links the
            // same command to the command source.
            var testCommand = Services.GetService<ICommandManager>().GetCommand(CommandIds.TestCommand);

            CommandTargetBindings.AddBinding(testCommand, TestCommandExecuteHandler, TestCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(testCommand);
        }

        /// <summary>
        /// These overrides supply the configuration-specific idle and filling states. Each state
        /// receives this presenter three times, once for each role interface: FSM, actions and
        /// command states.
        /// </summary>
        protected override ITreeViewState CreateTreeViewIdleState() { return new ConfigurationTreeViewIdleState(this, this, this); }
        protected override ITreeViewState CreateTreeViewFillingViewState() { return new ConfigurationTreeViewFillingViewState(this, this, this); }



        /// <summary>
        /// Runs the test command only when the current state implements
        /// IConfigurationTreeViewState. In any other state Handled stays false, and the command is
        /// left unhandled here.
        /// </summary>
        private void TestCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            //NOTE: For a command handler to execute the command must be marekd so
            if (CurrentState is IConfigurationTreeViewState)
            {
                ((IConfigurationTreeViewState)CurrentState).OnTestCommand();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reports the stored TestCommandState whatever the current state is, and always marks the
        /// query as handled.
        /// </summary>
        private void TestCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = TestCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// The base localisation runs first. Then the popup-menu and bar-button captions for this
        /// tree are taken from three localisation sources: common tree elements, the configuration
        /// tree and the terminal tree.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            View.PopupMenuItemAddEmployeeText = ConfigurationTreeViewLocalization.PopupMenuItemAddEmployeeText;
            View.PopupMenuItemAddGroupText = ConfigurationTreeViewLocalization.PopupMenuItemAddGroupText;
            View.PopupMenuItemAddCalendarText = ConfigurationTreeViewLocalization.PopupMenuItemAddCalendarText;
            View.PopupMenuItemAddTerminalText = ConfigurationTreeViewLocalization.PopupMenuItemAddTerminalText;
            View.PopupMenuItemEditCalendarDaysText = ConfigurationTreeViewLocalization.PopupMenuItemEditCalendarDaysText;
            View.PopupMenuItemCopyCalendarText = ConfigurationTreeViewLocalization.PopupMenuItemCopyCalendarText;
            View.PopupMenuItemAssignEmployeesText = ConfigurationTreeViewLocalization.PopupMenuItemAssignEmployeesText;
            View.PopupMenuItemAssignCalendarToEmployee = ConfigurationTreeViewLocalization.PopupMenuItemAssignCalendarToEmployee;
            View.PopupMenuItemAssignGroupToEmployee = ConfigurationTreeViewLocalization.PopupMenuItemAssignGroupToEmployee;
            View.BarItemLinkCaptionShowDeletedEmployees = ConfigurationTreeViewLocalization.BarItemLinkCaptionShowDeletedEmployees;
            View.BarItemLinkCaptionHideDeletedEmployees = ConfigurationTreeViewLocalization.BarItemLinkCaptionHideDeletedEmployees;
            View.PopupMenuItemSendConfigurationToAllTerminalsText = TerminalTreeViewLocalization.PopupMenuItemSendConfigurationToAllTerminalsText;
            View.PopupMenuItemSendConfigurationToTerminalText = TerminalTreeViewLocalization.PopupMenuItemSendConfigurationToTerminalText;
            View.PopupMenuItemReadEventsFromAllTerminalsToolboxMenuItem = TerminalTreeViewLocalization.PopupMenuItemReadEventsFromAllTerminalsToolboxMenuItem;
            View.PopupMenuItemReadEventsFromTerminalPopupMenuItem = TerminalTreeViewLocalization.PopupMenuItemReadEventsFromTerminalPopupMenuItem;
        }

        #region MVP Methods
        /// <summary>
        /// Loads node data for each root the current operator may execute and keeps it in the four
        /// fields for FillView. Any exception is stored in LastException and reported as Error,
        /// which makes the filling state take its error path instead of filling the view.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // Queries, through the server proxy, the groups assigned to the current operator;
                // an exception here also ends in the catch block below.
                Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID);

                // Get the root groups node
                var rootGroupsTreeNodeViewPresenter = GetTreeNodeViewPresenter<IRootGroupsTreeNodeViewPresenter>();
                // The node presenter is always fetched, but its data is loaded only when the
                // operator has Execute on the group command. Otherwise the field keeps whatever it
                // held before, which is null if it was never loaded.
                if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationGroupCommand, (short)AccessOperations.Execute) == CommandState.Normal)
                {
                    _groupsTreeNodeData = rootGroupsTreeNodeViewPresenter.GetNodeData();
                }

                // Get the calendars root node
                var calendarsTreeNodeViewPresenter = GetTreeNodeViewPresenter<IRootCalendarsTreeNodeViewPresenter>();
                if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationCalendarCommand, (short)AccessOperations.Execute) == CommandState.Normal)
                {
                    _calendarsTreeNodeData = calendarsTreeNodeViewPresenter.GetNodeData();
                }

                //Event log tree node
                var eventLogTreeNodeViewPresenter =
                    GetTreeNodeViewPresenter<IRootEventLogsTreeNodeViewPresenter>();
                if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationEventLogCommand, (short)AccessOperations.Execute) == CommandState.Normal)
                {
                    _eventLogTreeNodeData = eventLogTreeNodeViewPresenter.GetNodeData();
                }

                //Terminal tree node 
                var terminalsTreeNodeViewPresenter =
                    GetTreeNodeViewPresenter<IRootTerminalsTreeNodeViewPresenter>();
                if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationTerminalCommand, (short)AccessOperations.Execute) == CommandState.Normal)
                {
                    _terminalsTreeNodeData = terminalsTreeNodeViewPresenter.GetNodeData();
                }

                // Success only means that no exception occurred; a root without permission simply
                // has no freshly loaded data.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch: it clears all nodes, then adds the permitted roots in a
        /// fixed order of groups, calendars, terminals and event log. This order differs from the
        /// loading order, so the order on screen is decided here. For example, with only the
        /// calendar and terminal permissions, two roots are added: calendars, then terminals.
        /// </summary>
        public override void FillView()
        {
            View.RemoveAllNodes();

            var resultList = new List<TreeNodeData>();

            // These checks must match those in GetDataFromDatasource. A root added here whose data
            // was never loaded there would be null.
            if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationGroupCommand, (short)AccessOperations.Execute) == CommandState.Normal)
            {
                resultList.Add(_groupsTreeNodeData);
            }
            if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationCalendarCommand, (short)AccessOperations.Execute) == CommandState.Normal)
            {
                resultList.Add(_calendarsTreeNodeData);
            }

            if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationTerminalCommand, (short)AccessOperations.Execute) == CommandState.Normal)
            {
                resultList.Add(_terminalsTreeNodeData);
            }

            if (CommandPermissionCache.Instance.HasPermission(CommandIds.ConfigurationEventLogCommand, (short)AccessOperations.Execute) == CommandState.Normal)
            {
                resultList.Add(_eventLogTreeNodeData);
            }

            View.AddRootNodes(resultList.ToArray());

            // Passes the server work mode to the view; GetWorkMode supplies ManagerMode as the
            // fallback.
            View.FillWorkMode(GetWorkMode());

            // Whether the toggle button is enabled depends on the deleted-individuals permission,
            // and its initial state comes from the stored visibility parameter.
            var permissionsToShowInactiveEmployees = HasPermissionsToShowInactiveEmployees();
            View.AddAdditionalButtonToTreeListBarMenu(
                permissionsToShowInactiveEmployees,
                IsEmployeeDeletedWillBeVisible());

            // Without that permission, the stored mode is forced to Hidden. If the group root is
            // expanded, this also closes and reopens it.
            if(!permissionsToShowInactiveEmployees)
                SaveVisibilityModeOfEmployeeDeletedParameter(Daldefen.Domain.Enumerations.WorkMode.DeletedEmployeeVisibilityModeTypes.Hidden);
        }

        private DaldefenMasterWorkModeTypes GetWorkMode()
        {
            // Reads the work-mode parameter from the server. A missing parameter yields null
            // through the ?. operator.
            var daldefenWorkModeForServer =
                Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetByName(SystemParameters.RCPMASTER_APP_WORK_MODE)?.Value;
            // ConversionHelper turns the text into the enum value, with ManagerMode passed as the
            // default.
            return ConversionHelper.ToEnumValue(daldefenWorkModeForServer, DaldefenMasterWorkModeTypes.ManagerMode);
        }

        /// <summary>
        /// The permission checked here is the GetDeletedIndividualIdsForTrees operation on the
        /// group command, not Execute.
        /// </summary>
        private bool HasPermissionsToShowInactiveEmployees()
        {
            return CommandPermissionCache.Instance.HasPermission(
                    CommandIds.ConfigurationGroupCommand,
                    (short)PersonCommandAccessOperations.GetDeletedIndividualIdsForTrees) == CommandState.Normal;
        }

        /// <summary>
        /// || binds tighter than ?:, so a missing parameter counts as Shown. Otherwise only a value
        /// that exactly equals Shown.ToString() gives Shown, and any other text, "Hidden" included,
        /// gives Hidden.
        /// </summary>
        private DeletedEmployeeVisibilityModeTypes IsEmployeeDeletedWillBeVisible()
        {
            var param = Services.GetService<IServerProxy>().
                GetService<ISystemParametersService>().
                GetByName(SystemParameters.DELETED_EMPLOYEE_VISIBILITY_MODE);

            return param==null ||
                   param.Value.Equals(DeletedEmployeeVisibilityModeTypes.Shown.ToString())
                       ? DeletedEmployeeVisibilityModeTypes.Shown
                       : DeletedEmployeeVisibilityModeTypes.Hidden;
        }

        /// <summary>
        /// Writes the mode name to the server parameter, the same text that
        /// IsEmployeeDeletedWillBeVisible reads back. An expanded group root is collapsed and
        /// expanded again so it shows the new mode; a collapsed root is left alone.
        /// </summary>
        private void SaveVisibilityModeOfEmployeeDeletedParameter(DeletedEmployeeVisibilityModeTypes input)
        {
            Services.GetService<IServerProxy>()
                    .GetService<ISystemParametersService>()
                        .SetParameter(SystemParameters.DELETED_EMPLOYEE_VISIBILITY_MODE, input.ToString());

            if (View.FirstGroupRootNodeIsExpanded())
            {
                View.CollapseRootGroupNode();
                View.ExpandRootGroupNode();
            }
        }

        #endregion

        /// <summary>
        /// Get or set the view, which can be typed in more detail
        /// than the base class view
        /// </summary>
        public new IConfigurationTreeView View
        {
            get
            {
                // The cast expects the base view to be an IConfigurationTreeView; any other view
                // throws InvalidCastException here.
                return (IConfigurationTreeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }


        #region IPresenter Implementation
        /// <summary>
        /// Unlike the command handler, this public entry point throws InvalidOperationException
        /// when the current state is not a configuration tree state.
        /// </summary>
        public void OnTestCommand()
        {
            if (CurrentState is IConfigurationTreeViewState)
                ((IConfigurationTreeViewState)CurrentState).OnTestCommand();
            else
                throw (new System.InvalidOperationException());
        }

        /// <summary>
        /// Inverts the mode the view currently shows: Shown becomes Hidden, and anything else
        /// becomes Shown. The button is then updated from the parameter read back from the server,
        /// not from the computed value.
        /// </summary>
        public void OnDeletedEmployeeVisibilityModeChanged()
        {
            var actualMode = View.GetActualDeletedEmployeeVisibilityMode();

            SaveVisibilityModeOfEmployeeDeletedParameter(
                actualMode == DeletedEmployeeVisibilityModeTypes.Shown
                    ? DeletedEmployeeVisibilityModeTypes.Hidden
                    : DeletedEmployeeVisibilityModeTypes.Shown);

            View.ChangeIconAndCaptionOfDeletedEmployeeVisibilityModeBarButton(IsEmployeeDeletedWillBeVisible());
        }

        /// <summary>
        /// Groups (and their employees), calendars and terminals are listed under their roots.
        /// </summary>
        public override void RefreshNodesOfEntity(Type entityType)
        {
            // Group and employee changes both refresh the groups root. Any other entity type falls
            // through without a refresh.
            if (entityType == typeof(Daldefen.Domain.Entities.Group) || entityType == typeof(Daldefen.Domain.Entities.Employee))
                RefreshChildNodesOfVisibleNode(typeof(IRootGroupsTreeNodeView), null);
            else if (entityType == typeof(Daldefen.Domain.Entities.Calendar))
                RefreshChildNodesOfVisibleNode(typeof(IRootCalendarsTreeNodeView), null);
            else if (entityType == typeof(Daldefen.Domain.Entities.Terminal))
                RefreshChildNodesOfVisibleNode(typeof(IRootTerminalsTreeNodeView), null);
        }

        /// <summary>
        /// The idle state calls this on entry, so the group root opens every time the presenter
        /// becomes idle.
        /// </summary>
        public void ExpandRootGroupNode()
        {
            View.ExpandRootGroupNode();
        }
        /// <summary>
        /// The idle state's test command ends here. The method body is empty, and because it is
        /// virtual a subclass can supply the behaviour.
        /// </summary>
        public virtual void TestCommandHandler()
        {

        }
        /// <summary>
        /// Auto-property read by the state-query handler and set to Invisible in the constructor.
        /// </summary>
        public virtual CommandState TestCommandState
        {
            get;
            set;
        }
        public override short SystemObjectCode
        {
            get { return 0; }
        }

        #endregion IPresenter Implementation

        #region Fields

        /// <summary>
        /// Root node data cached by GetDataFromDatasource and used by FillView. Data for a root
        /// without permission is not reloaded.
        /// </summary>
        private TreeNodeData _groupsTreeNodeData;
        private TreeNodeData _calendarsTreeNodeData;
        private TreeNodeData _eventLogTreeNodeData;
        private TreeNodeData _terminalsTreeNodeData;

        #endregion
    }
}
