/*
 * Hosts a tree control for employees, groups, calendars, event logs and terminals, and gives each
 * node kind its own popup menu, built in InitializeComponent. The constructor creates the node set
 * and subscribes to two events per node kind. ContextMenuInvoked pops that kind's menu at the
 * mouse. SetCommandStateInvoked sets Enabled and Visibility of the menu's items from the command
 * state, often narrowed by WorkMode. Menu clicks travel the other way, to the EventsHandler of the
 * matching node view, and WorkMode is the shared state nearly every rule reads, so FillWorkMode
 * should run before command-state events arrive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Messages;
using Dratara.Daldefen.Presentation.WindowsForms;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Images;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using WorkModes = Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Presentation.WindowsForms.Common
{
    public partial class ConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IConfigurationTreeView
    {
        #region fields

        /// <summary>
        /// Holds the last deleted-employee visibility mode passed in. It is not read back from the
        /// button.
        /// </summary>
        private WorkModes.DeletedEmployeeVisibilityModeTypes _deletedEmployeeVisibilityModeTypes;
        /// <summary>
        /// Created once in the constructor and never replaced. It supplies every node view whose
        /// events this class handles, and GetTreeNodes returns it.
        /// </summary>
        private readonly ConfigurationTreeNodes _treeNodes;
        /// <summary>
        /// Stays null unless AddAdditionalButtonToTreeListBarMenu ran on a terminal workstation
        /// with the visible flag set.
        /// </summary>
        private BarButtonItem _showHideDeletedEmployees;

        /// <summary>
        /// Stays null until InitializeComponent runs, and Dispose checks for null before releasing
        /// it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Each popup menu below is shown by one context-menu handler, and the BarButtonItem fields
        /// are its items, linked to their menus in InitializeComponent.
        /// </summary>
        private PopupMenu EmployeeMenu;
        /// <summary>
        /// Popup for a single group node, with open, edit, delete, add, add-employee,
        /// assign-employees and assign-calendar items.
        /// </summary>
        private PopupMenu GroupMenu;
        /// <summary>
        /// Popup for the groups root node, holding its Open and Add items.
        /// </summary>
        private PopupMenu GroupRootMenu;
        private BarButtonItem btnOpenEmployee;
        private BarButtonItem btnEditEmployee;
        private BarButtonItem btnDeleteEmployee;
        private BarButtonItem btnRootOpenEmployee;
        private BarButtonItem btbRootAddEmployee;
        private BarButtonItem btnOpenGroup;
        private BarButtonItem btnEditGroup;
        private BarButtonItem btbDeleteGroup;
        private BarButtonItem btbAddGroup;
        private BarButtonItem btnRootOpenGroup;
        private BarButtonItem btnRootAddGroup;
        private BarButtonItem btnAddEmployee;
        private BarButtonItem btnAllEmployeesGroupOpen;
        private BarButtonItem btnAllEmployeesGroupAddEmployee;
        /// <summary>
        /// Popup for the all-employees node: open, add new employee and assign calendar.
        /// </summary>
        private PopupMenu AllEmployeesGroupMenu;
        private BarButtonItem btnOpenCalendar;
        private BarButtonItem btnEditCalendar;
        private BarButtonItem btnDeleteCalendar;
        /// <summary>
        /// Calendar-node popup. Its Copy item follows the Add command state rather than a copy
        /// command of its own.
        /// </summary>
        private PopupMenu CalendarMenu;
        private BarButtonItem btnRootOpenCalendar;
        private BarButtonItem btnRootAddCalendar;
        private PopupMenu CalendarRootMenu;
        private BarButtonItem btnRootOpenYearCalendar;
        private BarButtonItem btnRootAddYearCalendar;
        private PopupMenu YearCalendarRootMenu;
        private BarButtonItem btnEditCalendarDays;
        private BarButtonItem btnRootOpenEventLog;
        private PopupMenu EventLogRootMenu;
        private PopupMenu EventLogYearFilterMenu;
        private PopupMenu EventLogMonthFilterMenu;
        private BarButtonItem btnRootOpenEventLogYearFilter;
        private BarButtonItem btnRootOpenEventLogMonthFilter;
        private BarButtonItem btnRootOpenTerminal;
        private BarButtonItem btnRootAddTerminal;
        /// <summary>
        /// Popup for the terminals root: open, add new terminal and the two all-terminal
        /// communication items.
        /// </summary>
        private PopupMenu TerminalRootMenu;
        /// <summary>
        /// Popup for a single terminal: open, edit, delete and the two per-terminal communication
        /// items.
        /// </summary>
        private PopupMenu TerminalMenu;
        private BarButtonItem btnOpenTerminal;
        private BarButtonItem btnEditTerminal;
        private BarButtonItem btnDeleteTerminal;
        private BarButtonItem btnCopyCalendar;
        private BarButtonItem btnAssignEmployees;
        private BarButtonItem btnAssignCalendar;
        private BarButtonItem btnRootAssignCalendar;
        private BarButtonItem btnAssignCalendarToEmploee;
        private BarButtonItem btnAllEmployeeAssignCalendar;
        /// <summary>
        /// Popup for a deleted employee, with open, edit and assign-calendar items only.
        /// </summary>
        private PopupMenu DeletedEmployeeMenu;
        private BarButtonItem btnEditDeletedEmployee;
        private BarButtonItem btnOpenDeletedEmployee;
        private BarButtonItem btnAssignCalendarToDeletedEmploee;
        private PopupMenu DeletedEmployeeGroupMenu;
        /// <summary>
        /// The four terminal communication items. Their visibility depends on WorkMode being
        /// CommunicationServer, set on Load and, for one of them, again in FillWorkMode.
        /// </summary>
        private BarButtonItem barBtnRootSendConfigurationToAllTerminals;
        private BarButtonItem barBtnSendConfigurationToterminal;
        private BarButtonItem barBtnReadEventsFromTerminal;
        private BarButtonItem barBtnRootReadEventsFromAllTerminals;
        /// <summary>
        /// Popup for a calendar-year node. Its open item starts hidden in InitializeComponent.
        /// </summary>
        private PopupMenu CalendarYearMenu;
        private BarButtonItem btnOpenCalendarYear;
        private BarButtonItem btnEditCalendarYearDays;

        #endregion
        /// <summary>
        /// Load fires when the control is first shown, so these four visibilities use whatever
        /// WorkMode holds at that moment. If FillWorkMode has not run yet, WorkMode is still the
        /// enum's default value.
        /// </summary>
        private void ConfigurationTreeView_Load(object sender, EventArgs e)
        {
            // Terminal communication items on both menus are shown only when this workstation runs
            // as a communication server. In every other mode they are hidden, whatever the command
            // state says.
            barBtnRootSendConfigurationToAllTerminals.Visibility = WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer ? BarItemVisibility.Always : BarItemVisibility.Never;
            // These two belong to the terminals root menu: send to all and read from all.
            barBtnRootReadEventsFromAllTerminals.Visibility = WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer ? BarItemVisibility.Always : BarItemVisibility.Never;

            // These two belong to the single-terminal menu. Their Enabled state is set separately
            // by the terminal command-state handler, and only in CommunicationServer mode.
            barBtnReadEventsFromTerminal.Visibility = WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer ? BarItemVisibility.Always : BarItemVisibility.Never;
            barBtnSendConfigurationToterminal.Visibility = WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Wires one context-menu handler and one command-state handler for each kind of node. The
        /// node views raise these events, and this class turns them into popup menus and button
        /// states.
        /// </summary>
        public ConfigurationTreeView()
        {
            // Creates the menus and their items, hooks each item's click handler and attaches the
            // Load handler.
            InitializeComponent();
            
            // This must come after InitializeComponent. The node views are handed this control,
            // and the handlers they trigger touch the menu items created there.
            _treeNodes = new ConfigurationTreeNodes(this);

            // These subscriptions are never removed in this class, so they last as long as the
            // node views held in _treeNodes.
            _treeNodes.RootGroupsTreeNode.ContextMenuInvoked += RootGroupsTreeNodeContextMenuInvoked;
            _treeNodes.RootGroupsTreeNode.SetCommandStateInvoked +=RootGroupsTreeNodeSetCommandStateInvoked;

            _treeNodes.RootCalendarsTreeNode.ContextMenuInvoked += RootCalendarsTreeNodeContextMenuInvoked;
            _treeNodes.RootCalendarsTreeNode.SetCommandStateInvoked += RootCalendarsTreeNodeSetCommandStateInvoked;

            _treeNodes.RootEventLogsTreeNodeView.ContextMenuInvoked += RootEventLogsTreeNodeViewContextMenuInvoked;
            _treeNodes.RootEventLogsTreeNodeView.SetCommandStateInvoked += RootEventLogsTreeNodeViewSetCommandStateInvoked;

            _treeNodes.RootEventLogYearFilterTreeNodeView.ContextMenuInvoked += RootEventLogYearFilterTreeNodeViewContextMenuInvoked;
            _treeNodes.RootEventLogYearFilterTreeNodeView.SetCommandStateInvoked += RootEventLogYearFilterTreeNodeViewSetCommandStateInvoked;

            _treeNodes.RootEventLogMonthFilterTreeNodeView.ContextMenuInvoked += RootEventLogMonthFilterTreeNodeViewContextMenuInvoked;
            _treeNodes.RootEventLogMonthFilterTreeNodeView.SetCommandStateInvoked += RootEventLogMonthFilterTreeNodeViewSetCommandStateInvoked;

            // Only the context menu is subscribed for the terminals root, so no handler here
            // updates TerminalRootMenu from a command state. Its Add item is changed only by the
            // terminal node handler, and its communication items only by Load.
            _treeNodes.RootTerminalsTreeNode.ContextMenuInvoked += RootTerminalsTreeNodeContextMenuInvoked;

            // Employee and deleted-employee nodes use separate menus, so their open and edit items
            // never share state.
            _treeNodes.EmployeeTreeNode.ContextMenuInvoked += EmployeeTreeNodeContextMenuInvoked;
            _treeNodes.EmployeeTreeNode.SetCommandStateInvoked += EmployeeTreeNodeSetCommandStateInvoked;

            _treeNodes.DeletedEmployeeTreeNode.ContextMenuInvoked += DeletedEmployeeTreeNode_ContextMenuInvoked;
            _treeNodes.DeletedEmployeeTreeNode.SetCommandStateInvoked += DeletedEmployeeTreeNode_SetCommandStateInvoked;

            // Group and all-employees nodes write to different add-employee items: btnAddEmployee
            // for groups, btnAllEmployeesGroupAddEmployee for the all-employees node.
            _treeNodes.GroupTreeNode.ContextMenuInvoked += GroupTreeNodeContextMenuInvoked;
            _treeNodes.GroupTreeNode.SetCommandStateInvoked += GroupTreeNodeSetCommandStateInvoked;

            _treeNodes.AllEmployeesGroupTreeNode.ContextMenuInvoked += AllEmployeesGroupTreeNodeContextMenuInvoked;
            _treeNodes.AllEmployeesGroupTreeNode.SetCommandStateInvoked += AllEmployeesGroupTreeNodeSetCommandStateInvoked;

            _treeNodes.DeletedEmployeesGroupTreeNode.ContextMenuInvoked += DeletedEmployeesGroupTreeNodeContextMenuInvoked;
            _treeNodes.DeletedEmployeesGroupTreeNode.SetCommandStateInvoked += DeletedEmployeesGroupTreeNodeSetCommandStateInvoked;

            // Calendar and calendar-year nodes drive CalendarMenu and CalendarYearMenu. The two
            // days items share one caption setter but get their states from different handlers.
            _treeNodes.CalendarTreeNode.ContextMenuInvoked += CalendarTreeNodeContextMenuInvoked;
            _treeNodes.CalendarTreeNode.SetCommandStateInvoked += CalendarTreeNodeSetCommandStateInvoked;

            _treeNodes.CalendarYearTreeNode.ContextMenuInvoked += CalendarYearTreeNodeContextMenuInvoked;
            _treeNodes.CalendarYearTreeNode.SetCommandStateInvoked += CalendarYearTreeNodeSetCommandStateInvoked;

            // The terminal command-state handler casts its sender to TerminalTreeNodeView in
            // several cases, so this node view must raise the event with itself as sender.
            _treeNodes.TerminalTreeNode.ContextMenuInvoked += TerminalTreeNodeContextMenuInvoked;
            _treeNodes.TerminalTreeNode.SetCommandStateInvoked += TerminalTreeNodeSetCommandStateInvoked;
        }

        #region Events handling

        #region Employee

        /// <summary>
        /// Every click handler below forwards to the events handler of the node kind that owns the
        /// menu. When no handler is attached, the click does nothing.
        /// </summary>
        private void BOpenEmployeeItemClick(object sender, ItemClickEventArgs e)
        {
            // The call carries no arguments. Which employee is acted on is left to the handler
            // behind the node view.
            _treeNodes.EmployeeTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditEmployeeItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.EmployeeTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteEmployeeItemClick(object sender, ItemClickEventArgs e)
        {
            // This control shows no confirmation before forwarding the delete command.
            _treeNodes.EmployeeTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void btnOpenDeletedEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleted employees have their own node view, so these three items reach a different
            // handler from the live-employee items above.
            _treeNodes.DeletedEmployeeTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void btnEditDeletedEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.DeletedEmployeeTreeNode.EventsHandler?.OnEditCommand();
        }

        private void btnAssignCalendarToDeletedEmploee_ItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.DeletedEmployeeTreeNode.EventsHandler?.OnAssignCalendarToEmployee();
        }

        #endregion

        #region Group

        private void BOpenGroupItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.GroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditGroupItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.GroupTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteGroupItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.GroupTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BAddGroupItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.GroupTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BAddEmployeeItemClick(object sender, ItemClickEventArgs e)
        {
            // The group menu's Add Employee item goes to the group node handler. The all-employees
            // menu has its own item, routed to the all-employees node.
            _treeNodes.GroupTreeNode.EventsHandler?.OnAddNewEmployee();
        }

        private void BAssignEmployees_ItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.GroupTreeNode.EventsHandler?.OnAssignEmployees();
        }

        private void BAssignCalendarToEmployeeClick(object sender, ItemClickEventArgs e)
        {
            // Raised by btnAssignCalendarToEmploee on EmployeeMenu. The call goes to the group
            // node's events handler, not the employee node's.
            _treeNodes.GroupTreeNode.EventsHandler?.OnAssignCalendarToEmployee();
        }

        #endregion

        #region Calendars

        private void BOpenCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.CalendarTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.CalendarTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.CalendarTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BEditCalendarDaysItemClick(object sender, ItemClickEventArgs e)
        { 
            // Both this item and the year-calendar days item call OnEditCalendarDateListCommand,
            // but on different node views.
            _treeNodes.CalendarTreeNode.EventsHandler?.OnEditCalendarDateListCommand();
        }

        private void BtnCopyCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.CalendarTreeNode.EventsHandler?.OnCopyCalendarCommand(); 
        }

        #endregion

        #region CalendarYear

        private void BOpenCalendarYearItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.CalendarYearTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnEditCalendarYearDaysItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.CalendarYearTreeNode.EventsHandler?.OnEditCalendarDateListCommand();
        }

        #endregion

        #region Terminals

        private void BtnOpenTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.TerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnEditTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            // The item can only be clicked while enabled, and the terminal handler disables it for
            // additional terminals and on both terminal workstation modes.
            _treeNodes.TerminalTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BtnDeleteTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.TerminalTreeNode.EventsHandler?.OnDeleteCommand();
        } 

        private void barSendConfigurationToterminal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item is shown only in CommunicationServer mode. Its Enabled state comes from the
            // SendConfigurationToTerminal case of the terminal command-state handler.
            _treeNodes.TerminalTreeNode.EventsHandler?.OnSendConfigurationToTerminalCommand();
        }

        private void barBtnReadEventsFromTerminal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same visibility and enabling rules as the send-configuration item, but forwarded as
            // a read-events command.
            _treeNodes.TerminalTreeNode.EventsHandler?.OnReadEventsFromTerminalCommand();
        }
        #endregion

        #region AllEmployeeGroups

        private void BAllEmployeesGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.AllEmployeesGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BAllEmployeesGroupAddEmployeeItemClick(object sender, ItemClickEventArgs e)
        {
            // Makes the same OnAddNewEmployee call as the group menu, but on the all-employees
            // node view.
            _treeNodes.AllEmployeesGroupTreeNode.EventsHandler?.OnAddNewEmployee();
        }

        private void btnAllEmployeeAssignCalendar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.AllEmployeesGroupTreeNode.EventsHandler?.OnAssignCalendarToEmployee();
        }

        #endregion

        #region RootGroup

        private void BRootOpenGroupItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootGroupsTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BRootAddGroupItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootGroupsTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BAssignCalendarToGroupClick(object sender, ItemClickEventArgs e)
        {
            // Fired by btnAssignCalendar on GroupMenu. The call goes to the groups root node's
            // handler as a group-level assign command.
            _treeNodes.RootGroupsTreeNode.EventsHandler?.OnAssignCalendarToGroupCommand();
        }

        #endregion

        #region RootCalendar

        private void BRootOpenCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootCalendarsTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BRootAddCalendarItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootCalendarsTreeNode.EventsHandler?.OnAddCommand(); 
        }

        #endregion

        #region RootEventLogs

        private void BtnRootOpenEventLogItemClick(object sender, ItemClickEventArgs e)
        {
            // The three event-log items each go to their own node view: the root log, the year
            // filter and the month filter.
            _treeNodes.RootEventLogsTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnRootOpenEventLogYearFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootEventLogYearFilterTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BtnRootOpenEventLogMonthFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootEventLogMonthFilterTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
        }

        #endregion

        #region Root Terminal

        private void BRootOpenTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BRootAddNewTerminalItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootTerminalsTreeNode.EventsHandler?.OnAddCommand();
        }

        private void btnRootSendConfigurationToAllTerminals_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown only in CommunicationServer mode, as set on Load. No command-state handler in
            // this class changes its Enabled state, so it keeps the state it was created with.
            _treeNodes.RootTerminalsTreeNode.EventsHandler?.OnSendConfigurationToAllTeminalasCommand();
        }

        private void barBtnRootReadEventsFromAllTerminals_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the send-to-all item, this is hidden outside CommunicationServer mode, and its
            // Enabled state is never changed here.
            _treeNodes.RootTerminalsTreeNode.EventsHandler?.OnReadEventsFromAllTerminalsCommand();
        }

        #endregion

        #endregion

        #region SetCommandStateInvoked

        /// <summary>
        /// A command code not listed here throws ApplicationException. Empty cases exist only to
        /// accept a code without changing anything.
        /// </summary>
        private void RootGroupsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    // Adding a group is blocked on Terminal workstations even when the command
                    // state allows it.
                    btnRootAddGroup.Enabled = ( WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal ) && IsEnabled(e.CommandState);
                    btnRootAddGroup.Visibility = IsVisible(e.CommandState);
                    break;
                // These set the group-menu Edit and Delete items from the work mode alone, without
                // the command state. They also override whatever the group node handler set
                // before.
                case ApplicationCommand.Edit:
                    btnEditGroup.Enabled =  WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal;
                    break;
                case ApplicationCommand.Delete:
                    btbDeleteGroup.Enabled =  WorkMode!=WorkModes.DaldefenMasterWorkModeTypes.Terminal;
                    break;
                case ApplicationCommand.Open:
                    // Open follows the command state exactly, with no work-mode check.
                    btnRootOpenGroup.Enabled = IsEnabled(e.CommandState);
                    btnRootOpenGroup.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    // A node view that starts sending a new command code needs a matching case
                    // here, or raising its state throws.
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Each context-menu handler pops its menu at the current cursor position, not at the
        /// node's bounds.
        /// </summary>
        private void RootGroupsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // ShowPopup takes screen coordinates, which Control.MousePosition supplies.
            GroupRootMenu.ShowPopup(Control.MousePosition);
        }

        private void RootCalendarsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    // Unlike adding a group, adding a calendar has no work-mode restriction.
                    btnRootAddCalendar.Enabled = IsEnabled(e.CommandState);
                    btnRootAddCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Edit:
                    // The calendars root menu has no Edit or Delete items, so these states are
                    // accepted and dropped.
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    btnRootOpenCalendar.Enabled = IsEnabled(e.CommandState);
                    btnRootOpenCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootCalendarsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            CalendarRootMenu.ShowPopup(Control.MousePosition);
        }

        private void RootYearCalendarsTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    btnRootAddCalendar.Enabled = IsEnabled(e.CommandState);
                    btnRootAddCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Edit:
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    btnRootOpenCalendar.Enabled = IsEnabled(e.CommandState);
                    btnRootOpenCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootYearCalendarsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            YearCalendarRootMenu.ShowPopup(Control.MousePosition);
        }

        private void RootEventLogsTreeNodeViewSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    break;
                case ApplicationCommand.Edit:
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    // Open is the only item on the event-log root menu, so it is the only state
                    // kept.
                    btnRootOpenEventLog.Enabled = IsEnabled(e.CommandState);
                    btnRootOpenEventLog.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootEventLogsTreeNodeViewContextMenuInvoked(object sender, EventArgs e)
        {
            EventLogRootMenu.ShowPopup(Control.MousePosition);
        }

        private void RootEventLogYearFilterTreeNodeViewSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    break;
                case ApplicationCommand.Edit:
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    btnRootOpenEventLogYearFilter.Enabled = IsEnabled(e.CommandState);
                    btnRootOpenEventLogYearFilter.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootEventLogYearFilterTreeNodeViewContextMenuInvoked(object sender, EventArgs e)
        {
            EventLogYearFilterMenu.ShowPopup(Control.MousePosition);
        }

        private void RootEventLogMonthFilterTreeNodeViewSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    break;
                case ApplicationCommand.Edit:
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    btnRootOpenEventLogMonthFilter.Enabled = IsEnabled(e.CommandState);
                    btnRootOpenEventLogMonthFilter.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootEventLogMonthFilterTreeNodeViewContextMenuInvoked(object sender, EventArgs e)
        {
            EventLogMonthFilterMenu.ShowPopup(Control.MousePosition);
        }

        private void RootTerminalsTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            TerminalRootMenu.ShowPopup(Control.MousePosition);
        }

        private void EmployeeTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // btnAddEmployee is shared by the employee, group and calendar handlers. Its final
                // state is set by whichever of them ran last.
                case ApplicationCommand.Add:
                    // Worked case: in CardSaleTerminal mode with an enabled state this gives false
                    // && true = false. In CommunicationServer mode it gives true && IsEnabled.
                    // Visibility is not set in this case.
                    btnAddEmployee.Enabled = (WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && 
                        WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal) && IsEnabled(e.CommandState);
                    break;
                case ApplicationCommand.Edit:
                    // Editing an employee has no work-mode check, unlike adding or deleting one.
                    btnEditEmployee.Enabled = IsEnabled(e.CommandState);
                    btnEditEmployee.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Delete:
                    // Delete is both disabled and hidden on Terminal and CardSaleTerminal
                    // workstations. In every other mode the item is always visible, and only its
                    // enabled state follows the command state.
                    btnDeleteEmployee.Enabled = (WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && 
                        WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal) && IsEnabled(e.CommandState);
                    btnDeleteEmployee.Visibility = WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && 
                                                   WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal ? 
                                                   BarItemVisibility.Always : BarItemVisibility.Never;
                    break;
                case ApplicationCommand.Open:
                    btnOpenEmployee.Enabled = IsEnabled(e.CommandState);
                    btnOpenEmployee.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void EmployeeTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            EmployeeMenu.ShowPopup(Control.MousePosition);
        }

        private void GroupTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // Group nodes never offer Add. The item stays disabled and hidden regardless of
                // the command state.
                case ApplicationCommand.Add:
                    btbAddGroup.Enabled = false;
                    btbAddGroup.Visibility = BarItemVisibility.Never;
                    break;
                // btnEditGroup and btbDeleteGroup are shared with the groups root handler.
                // Whichever handler runs last decides their enabled state.
                case ApplicationCommand.Edit:
                    // Example: Terminal mode with an enabled state gives false. CardSaleTerminal
                    // mode gives the command state, since only Terminal is excluded for groups.
                    btnEditGroup.Enabled = WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && IsEnabled(e.CommandState);
                    btnEditGroup.Visibility = IsVisible(e.CommandState); 
                    break;
                case ApplicationCommand.Delete:
                    btbDeleteGroup.Enabled = WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && IsEnabled(e.CommandState);
                    btbDeleteGroup.Visibility = IsVisible(e.CommandState); 
                    break;
                case ApplicationCommand.Open:
                    btnOpenGroup.Enabled = IsEnabled(e.CommandState);
                    btnOpenGroup.Visibility = IsVisible(e.CommandState);
                    break;
                // Adding employees is blocked on both kinds of terminal workstation. Assigning
                // employees is blocked only on Terminal workstations, not on CardSaleTerminal
                // ones.
                case CommandTreeViewApplication.AddEmployee:
                    btnAddEmployee.Enabled = (WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal &&
                        WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal) && IsEnabled(e.CommandState);
                    btnAddEmployee.Visibility = IsVisible(e.CommandState); 
                    // Example: CardSaleTerminal mode with an enabled state leaves Add Employee
                    // disabled but Assign Employees enabled.
                    btnAssignEmployees.Enabled = WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && IsEnabled(e.CommandState);
                    btnAssignEmployees.Visibility = IsVisible(e.CommandState);
                    break;
                // Accepted so it does not hit the default throw. The assign item is already driven
                // by the AddEmployee case above.
                case CommandTreeViewApplication.AssignEmployees:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void GroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            GroupMenu.ShowPopup(Control.MousePosition);
        }

        private void AllEmployeesGroupTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // All four standard commands fall through to the Open item. The all-employees node
                // has no separate edit, delete or add items for them.
                case ApplicationCommand.Add:
                case ApplicationCommand.Edit:
                case ApplicationCommand.Delete:
                case ApplicationCommand.Open:
                    btnAllEmployeesGroupOpen.Enabled = IsEnabled(e.CommandState); 
                    btnAllEmployeesGroupOpen.Visibility = IsVisible(e.CommandState);
                    break;
                // Adding employees from the all-employees node is blocked on both kinds of
                // terminal workstation.
                case CommandTreeViewApplication.AddEmployee:
                    btnAllEmployeesGroupAddEmployee.Enabled = (WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal &&
                        WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal) && IsEnabled(e.CommandState);
                    btnAllEmployeesGroupAddEmployee.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void DeletedEmployeesGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            DeletedEmployeeGroupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// The deleted-employees group has no items to manage. Every known code is accepted and
        /// ignored, and any other code still throws.
        /// </summary>
        private void DeletedEmployeesGroupTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                case ApplicationCommand.Edit:
                case ApplicationCommand.Delete:
                case ApplicationCommand.Open:
                case CommandTreeViewApplication.AddEmployee:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// A deleted employee can be opened, edited and assigned a calendar, but never added or
        /// deleted.
        /// </summary>
        private void DeletedEmployeeTreeNode_SetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    break;
                case ApplicationCommand.Edit:
                    // Editing a deleted employee has no work-mode check.
                    btnEditDeletedEmployee.Enabled = IsEnabled(e.CommandState);
                    btnEditDeletedEmployee.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    btnOpenDeletedEmployee.Enabled = IsEnabled(e.CommandState);
                    btnOpenDeletedEmployee.Visibility = IsVisible(e.CommandState);
                    break;
                case CommandTreeViewApplication.AddEmployee:
                    break;
                case CommandTreeViewApplication.AssignCalendarToEmployee:
                    // Assigning a calendar to a deleted employee is also free of work-mode checks.
                    btnAssignCalendarToDeletedEmploee.Enabled = IsEnabled(e.CommandState);
                    btnAssignCalendarToDeletedEmploee.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void DeletedEmployeeTreeNode_ContextMenuInvoked(object sender, EventArgs e)
        {
            DeletedEmployeeMenu.ShowPopup(Control.MousePosition);
        }

        private void AllEmployeesGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            AllEmployeesGroupMenu.ShowPopup(Control.MousePosition);
        }

        private void CalendarTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // On calendar nodes the Add command drives the Copy item.
                case ApplicationCommand.Add:
                    btnCopyCalendar.Enabled = IsEnabled(e.CommandState);
                    btnCopyCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                // Edit drives both the calendar edit item and the calendar-days edit item.
                case ApplicationCommand.Edit:
                    btnEditCalendar.Enabled = IsEnabled(e.CommandState);
                    btnEditCalendar.Visibility = IsVisible(e.CommandState);
                    btnEditCalendarDays.Enabled = IsEnabled(e.CommandState);
                    btnEditCalendarDays.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Delete:
                    // Deleting a calendar has no work-mode check, unlike deleting an employee or a
                    // terminal.
                    btnDeleteCalendar.Enabled = IsEnabled(e.CommandState);
                    btnDeleteCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Open:
                    btnOpenCalendar.Enabled = IsEnabled(e.CommandState);
                    btnOpenCalendar.Visibility = IsVisible(e.CommandState);
                    break;
                // This writes to the same add-employee item as the group menu, without the
                // work-mode checks the group and employee handlers apply.
                case CommandTreeViewApplication.AddEmployee:
                    btnAddEmployee.Enabled = IsEnabled(e.CommandState);
                    btnAddEmployee.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CalendarTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            CalendarMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Of the year-calendar commands only Edit has an item to update. The others are accepted
        /// so they do not throw.
        /// </summary>
        private void CalendarYearTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ApplicationCommand.Add:
                    break;
                case ApplicationCommand.Edit:
                    btnEditCalendarYearDays.Enabled = IsEnabled(e.CommandState);
                    btnEditCalendarYearDays.Visibility = IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Delete:
                    break;
                case ApplicationCommand.Open:
                    break;
                case CommandTreeViewApplication.AddEmployee:
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void CalendarYearTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            CalendarYearMenu.ShowPopup(Control.MousePosition);
        }

        private void TerminalTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // Terminal nodes cannot add; this hides the add item on the terminal root menu,
                // not on the terminal menu. It stays hidden until something sets it visible again.
                case ApplicationCommand.Add:
                    btnRootAddTerminal.Enabled = false;
                    btnRootAddTerminal.Visibility = BarItemVisibility.Never;
                    break;
                case ApplicationCommand.Edit:
                    // The cast assumes the terminal node always raises this event with its own
                    // view as sender. Any other sender type throws InvalidCastException.
                    btnEditTerminal.Enabled = !((TerminalTreeNodeView)sender).IsAdditionalTerminal &&
                        WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && 
                        WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal && IsEnabled(e.CommandState);
                    // Visibility ignores IsAdditionalTerminal and the work mode, so an additional
                    // terminal's Edit item still shows, only disabled.
                    btnEditTerminal.Visibility =IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Delete:
                    // Same rule as Edit. Example: CommunicationServer mode, a terminal that is not
                    // additional, and an enabled state gives true && true && true && true = true.
                    btnDeleteTerminal.Enabled = !((TerminalTreeNodeView)sender).IsAdditionalTerminal && 
                    WorkMode != WorkModes.DaldefenMasterWorkModeTypes.Terminal && 
                    WorkMode != WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal && IsEnabled(e.CommandState);
                    btnDeleteTerminal.Visibility =IsVisible(e.CommandState);
                    break;
                case ApplicationCommand.Open:
                    // Additional terminals can never be opened, whatever the command state says.
                    btnOpenTerminal.Enabled = !((TerminalTreeNodeView)sender).IsAdditionalTerminal && IsEnabled(e.CommandState);
                    btnOpenTerminal.Visibility = IsVisible(e.CommandState);
                    break;
                // Outside communication-server mode, and when the sender is not a terminal view,
                // Enabled is left untouched. The item is hidden in that mode anyway.
                case CommandTreeViewApplication.SendConfigurationToTerminal:
                    // Disabled for additional terminals and for terminals of the WireDirect type,
                    // even when the command state allows it.
                    if (sender != null && sender is TerminalTreeNodeView &&
                        WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer)
                        barBtnSendConfigurationToterminal.Enabled =
                            IsEnabled(e.CommandState) && !((TerminalTreeNodeView)sender).IsAdditionalTerminal &&
                            !(((TerminalTreeNodeView)sender).TypeOfFocusedTerminal ==
                                      (int)TerminalTypeMessageHelper.TerminalTypes.WireDirect);
                    break;
                // Same rule as sending configuration: communication-server mode only, and never
                // for additional or WireDirect terminals.
                case CommandTreeViewApplication.ReadEventsFromTerminal:
                    // Example: CommunicationServer mode, an enabled state, and a terminal that is
                    // not additional but whose TypeOfFocusedTerminal equals WireDirect gives true
                    // && true && false = false.
                    if (sender != null && sender is TerminalTreeNodeView && 
                        WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer)
                        barBtnReadEventsFromTerminal.Enabled =
                            IsEnabled(e.CommandState) && !((TerminalTreeNodeView)sender).IsAdditionalTerminal &&
                            !(((TerminalTreeNodeView)sender).TypeOfFocusedTerminal == (int)TerminalTypeMessageHelper.TerminalTypes.WireDirect);
                    break;
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void TerminalTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            TerminalMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region Overrided functions

        protected override Dratara.Application.Views.TreeView.Core.TreeNodes GetTreeNodes()
        {
            // Hands the base class the ConfigurationTreeNodes built in the constructor, the same
            // instance whose node events this class subscribed to.
            return _treeNodes;
        }

        #endregion

        #region IConfigurationTreeView Members

        /// <summary>
        /// This hides the base property with a typed view of it. Reading throws
        /// InvalidCastException if the base handler was set to a handler of a different interface;
        /// a null handler reads back as null.
        /// </summary>
        public new IConfigurationTreeViewEvents EventsHandler
        {
            get => (IConfigurationTreeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Sets the work mode that every later enable and visibility rule reads. It should run
        /// before the tree raises command-state events, or those rules see the default mode.
        /// </summary>
        public void FillWorkMode(WorkModes.DaldefenMasterWorkModeTypes workmode)
        {
            WorkMode = workmode;

            // Only the single-terminal send item is re-evaluated when the mode changes here. The
            // other three terminal communication items keep the visibility they got on Load.
            barBtnSendConfigurationToterminal.Visibility = WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CommunicationServer ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Auto-property with a public setter, so callers can change the mode without the
        /// visibility update FillWorkMode performs.
        /// </summary>
        public WorkModes.DaldefenMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// The visibility mode is stored on every call. The toolbar button is created only on
        /// Terminal and CardSaleTerminal workstations, only when asked to be visible, and at most
        /// once; later calls never change its caption or icon.
        /// </summary>
        public void AddAdditionalButtonToTreeListBarMenu(bool visible, WorkModes.DeletedEmployeeVisibilityModeTypes visibilityMode)
        {
            _deletedEmployeeVisibilityModeTypes = visibilityMode;

            // Example: Terminal mode, visible true, Hide mode and no button yet creates the button
            // with the hide caption and the normal employee icon. CommunicationServer mode creates
            // nothing but still stores the mode.
            if (visible && (WorkMode == WorkModes.DaldefenMasterWorkModeTypes.Terminal ||
                            WorkMode == WorkModes.DaldefenMasterWorkModeTypes.CardSaleTerminal))
            {
                if (_showHideDeletedEmployees == null)
                    if (visibilityMode == WorkModes.DeletedEmployeeVisibilityModeTypes.Hide)
                    {
                        // The button is added at the right edge of the bar, using image index 2.
                        _showHideDeletedEmployees = base.AddBarButton("showHideDeletedEmployyes",
                            BarItemLinkCaptionHideDeletedEmployees,
                            2, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_employee_16x16, false,
                            BarItemLinkAlignment.Right);
                        // The click handler is attached only in the branch that creates the
                        // button, so each click raises the notification once.
                        _showHideDeletedEmployees.ItemClick += showHideDeletedEmployees_ItemClick;
                    }
                    else
                    {
                        // Any mode other than Hide gets the show caption and the deleted-employee
                        // icon.
                        _showHideDeletedEmployees = base.AddBarButton("showHideDeletedEmployyes",
                            BarItemLinkCaptionShowDeletedEmployees,
                            2, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_employee_deleted_16x16,
                            false, BarItemLinkAlignment.Right);
                        _showHideDeletedEmployees.ItemClick += showHideDeletedEmployees_ItemClick;
                        
                    }
            }
        }

        /// <summary>
        /// This assumes the toolbar button already exists. If AddAdditionalButtonToTreeListBarMenu
        /// did not create it, for example on a non-terminal workstation, the first line throws
        /// NullReferenceException.
        /// </summary>
        public void ChangeIconAndCaptionOfDeletedEmployeeVisibilityModeBarButton(WorkModes.DeletedEmployeeVisibilityModeTypes visibilityMode)
        {
            // Hide pairs with the hide caption and the normal employee icon. Every other value
            // pairs with the show caption and the deleted icon, matching the choice made at
            // creation.
            if (visibilityMode == WorkModes.DeletedEmployeeVisibilityModeTypes.Hide)
            {
                _showHideDeletedEmployees.Caption = BarItemLinkCaptionHideDeletedEmployees;
                _showHideDeletedEmployees.Glyph = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_employee_16x16;
            }
            else
            {
                _showHideDeletedEmployees.Caption = BarItemLinkCaptionShowDeletedEmployees;
                _showHideDeletedEmployees.Glyph = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_employee_deleted_16x16;
            }

            // This method and AddAdditionalButtonToTreeListBarMenu are the only places the stored
            // mode changes. A click only raises the event and leaves the mode to whoever handles
            // it.
            _deletedEmployeeVisibilityModeTypes = visibilityMode;
        }

        #region MethodsForShowTreeViewFillData

        /// <summary>
        /// This acts on the first root node of the tree, which this view treats as the groups root.
        /// </summary>
        public void CollapseRootGroupNode()
        {
            base.CollapseFirstRootNode();
        }

        public void ExpandRootGroupNode()
        {
            // Counterpart of CollapseRootGroupNode, acting on the same first root node.
            base.ExpandFirstRootNode();
        }

        /// <summary>
        /// Batching the refresh between BeginUpdate and EndUpdate gives one redraw instead of one
        /// per node. Only top-level nodes are refreshed; their children are not visited.
        /// </summary>
        public void RefreshRootNodes()
        {
            treeList.BeginUpdate();

            foreach (TreeListNode node in treeList.Nodes)
                treeList.RefreshNode(node);

            treeList.EndUpdate();

        }

        /// <summary>
        /// Returns false when the tree has no nodes at all.
        /// </summary>
        public bool FirstGroupRootNodeIsExpanded()
        {
            // The null check comes first, so on an empty tree the && short-circuits before
            // Expanded is read.
            return treeList.Nodes.FirstNode != null && treeList.Nodes.FirstNode.Expanded;
        }

        #endregion

        #endregion

        #region Event delegates
        
        /// <summary>
        /// The click does not flip the mode or the icon here. It only notifies the events handler.
        /// </summary>
        private void showHideDeletedEmployees_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes through the public method, so a toolbar click and a direct call send the same
            // notification.
            OnDeletedEmployeeVisibilityModeChanged();
        }


        #endregion

        #region Public functions
        /// <summary>
        /// Returns the mode last stored by AddAdditionalButtonToTreeListBarMenu or by the
        /// icon-change method. Before either runs, it is the enum's default value.
        /// </summary>
        public WorkModes.DeletedEmployeeVisibilityModeTypes GetActualDeletedEmployeeVisibilityMode()
        {
            return _deletedEmployeeVisibilityModeTypes;
        }

        /// <summary>
        /// Public, so callers can raise the notification without a click. It goes through the typed
        /// EventsHandler property of this class.
        /// </summary>
        public void OnDeletedEmployeeVisibilityModeChanged()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnDeletedEmployeeVisibilityModeChanged();
        }

        #endregion

        #region TerminalCommands
        /// <summary>
        /// These setters write straight into the menu items and have no getter, so the item's
        /// Caption is the only place the value is kept.
        /// </summary>
        public string PopupMenuItemSendConfigurationToAllTerminalsText { set => barBtnRootSendConfigurationToAllTerminals.Caption = value; }
        public string PopupMenuItemSendConfigurationToTerminalText { set => barBtnSendConfigurationToterminal.Caption = value; }
        public string PopupMenuItemReadEventsFromAllTerminalsToolboxMenuItem { set => barBtnRootReadEventsFromAllTerminals.Caption = value; }
        public string PopupMenuItemReadEventsFromTerminalPopupMenuItem { set => barBtnReadEventsFromTerminal.Caption = value; }

        #endregion

        #region Base context menu

        public string PopupMenuItemOpenText
        {
            // One chained assignment gives every Open item the same caption, on root and leaf
            // menus alike.
            set => btnRootOpenEmployee.Caption = btnRootOpenGroup.Caption = btnOpenEmployee.Caption = btnOpenDeletedEmployee.Caption = 
                        btnOpenGroup.Caption = btnRootOpenGroup.Caption = btnAllEmployeesGroupOpen.Caption = btnRootOpenCalendar.Caption = 
                        btnRootOpenYearCalendar.Caption = btnOpenCalendar.Caption = btnRootOpenEventLog.Caption = btnRootOpenEventLogYearFilter.Caption = 
                        btnRootOpenEventLogMonthFilter.Caption = btnRootOpenTerminal.Caption = btnOpenTerminal.Caption = btnOpenCalendarYear.Caption = value;
        }

        /// <summary>
        /// One Edit caption for the employee, deleted-employee, group, calendar and terminal menus.
        /// The two days items get theirs from PopupMenuItemEditCalendarDaysText instead.
        /// </summary>
        public string PopupMenuItemEditText { set => btnEditEmployee.Caption = btnEditDeletedEmployee.Caption = btnEditGroup.Caption = btnEditCalendar.Caption = btnEditTerminal.Caption = value; }

        /// <summary>
        /// One Delete caption shared by the employee, group, calendar and terminal items.
        /// </summary>
        public string PopupMenuItemDeleteText { set => btnDeleteEmployee.Caption = btbDeleteGroup.Caption = btnDeleteCalendar.Caption = btnDeleteTerminal.Caption = value; }

        /// <summary>
        /// Covers both the group menu's add item and the all-employees menu's add item.
        /// </summary>
        public string PopupMenuItemAddEmployeeText { set => btnAddEmployee.Caption = btnAllEmployeesGroupAddEmployee.Caption = value; }

        public string PopupMenuItemAddGroupText { set => btnRootAddGroup.Caption = value; }

        /// <summary>
        /// btnRootAddYearCalendar shares the add-calendar caption with the calendars root item.
        /// </summary>
        public string PopupMenuItemAddCalendarText { set => btnRootAddCalendar.Caption = btnRootAddYearCalendar.Caption = value; }

        public string PopupMenuItemAssignEmployeesText { set => btnAssignEmployees.Caption = value; }

        /// <summary>
        /// The calendar-days and year-calendar-days items share one caption. Until this is set, the
        /// year items show their own names as designer captions.
        /// </summary>
        public string PopupMenuItemEditCalendarDaysText { set => btnEditCalendarDays.Caption = btnEditCalendarYearDays.Caption = value; }

        public string PopupMenuItemCopyCalendarText { set => btnCopyCalendar.Caption = value; }

        public string PopupMenuItemAssignCalendarToEmployee
        {
            // The same caption is used for assigning a calendar to a group, to a single employee,
            // to all employees and to a deleted employee.
            set => btnAllEmployeeAssignCalendar.Caption = btnAssignCalendarToEmploee.Caption = btnAssignCalendar.Caption = btnAssignCalendarToDeletedEmploee.Caption = value; 
        }
        /// <summary>
        /// Unlike the other caption setters, this one is stored and not applied to any menu item.
        /// </summary>
        public string PopupMenuItemAssignGroupToEmployee { get; set; }

        /// <summary>
        /// These two captions are only read when the deleted-employees button is created or
        /// switched. Changing them later does not update a button that already exists.
        /// </summary>
        public string BarItemLinkCaptionShowDeletedEmployees { get; set; }
        public string BarItemLinkCaptionHideDeletedEmployees { get; set; }

        /// <summary>
        /// Sets the caption of the add item on the terminals root menu.
        /// </summary>
        public string PopupMenuItemAddTerminalText { set => btnRootAddTerminal.Caption = value; }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The popup menus were created with the components container, so disposing the container
        /// disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, and base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each popup menu is wrapped in BeginInit and EndInit so its links are applied in one step
        /// once every item exists. Items keep their Ids and image indexes, which refer to the
        /// imageList loaded from the resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigurationTreeView));
            EmployeeMenu = new PopupMenu(components);
            btnOpenEmployee = new BarButtonItem();
            btnEditEmployee = new BarButtonItem();
            btnDeleteEmployee = new BarButtonItem();
            btnAssignCalendarToEmploee = new BarButtonItem();
            btnRootOpenEmployee = new BarButtonItem();
            btbRootAddEmployee = new BarButtonItem();
            GroupMenu = new PopupMenu(components);
            btnOpenGroup = new BarButtonItem();
            btnEditGroup = new BarButtonItem();
            btbDeleteGroup = new BarButtonItem();
            btbAddGroup = new BarButtonItem();
            btnAddEmployee = new BarButtonItem();
            btnAssignEmployees = new BarButtonItem();
            btnAssignCalendar = new BarButtonItem();
            GroupRootMenu = new PopupMenu(components);
            btnRootOpenGroup = new BarButtonItem();
            btnRootAddGroup = new BarButtonItem();
            btnRootAssignCalendar = new BarButtonItem();
            AllEmployeesGroupMenu = new PopupMenu(components);
            btnAllEmployeesGroupOpen = new BarButtonItem();
            btnAllEmployeesGroupAddEmployee = new BarButtonItem();
            btnAllEmployeeAssignCalendar = new BarButtonItem();
            CalendarMenu = new PopupMenu(components);
            btnOpenCalendar = new BarButtonItem();
            btnEditCalendar = new BarButtonItem();
            btnEditCalendarDays = new BarButtonItem();
            btnDeleteCalendar = new BarButtonItem();
            btnCopyCalendar = new BarButtonItem();
            CalendarRootMenu = new PopupMenu(components);
            btnRootOpenCalendar = new BarButtonItem();
            btnRootAddCalendar = new BarButtonItem();
            YearCalendarRootMenu = new PopupMenu(components);
            btnRootOpenYearCalendar = new BarButtonItem();
            btnRootAddYearCalendar = new BarButtonItem();
            EventLogRootMenu = new PopupMenu(components);
            btnRootOpenEventLog = new BarButtonItem();
            EventLogYearFilterMenu = new PopupMenu(components);
            btnRootOpenEventLogYearFilter = new BarButtonItem();
            EventLogMonthFilterMenu = new PopupMenu(components);
            btnRootOpenEventLogMonthFilter = new BarButtonItem();
            TerminalRootMenu = new PopupMenu(components);
            btnRootOpenTerminal = new BarButtonItem();
            btnRootAddTerminal = new BarButtonItem();
            barBtnRootSendConfigurationToAllTerminals = new BarButtonItem();
            barBtnRootReadEventsFromAllTerminals = new BarButtonItem();
            TerminalMenu = new PopupMenu(components);
            btnOpenTerminal = new BarButtonItem();
            btnEditTerminal = new BarButtonItem();
            btnDeleteTerminal = new BarButtonItem();
            barBtnSendConfigurationToterminal = new BarButtonItem();
            barBtnReadEventsFromTerminal = new BarButtonItem();
            DeletedEmployeeMenu = new PopupMenu(components);
            btnOpenDeletedEmployee = new BarButtonItem();
            btnEditDeletedEmployee = new BarButtonItem();
            btnAssignCalendarToDeletedEmploee = new BarButtonItem();
            DeletedEmployeeGroupMenu = new PopupMenu(components);
            CalendarYearMenu = new PopupMenu(components);
            btnOpenCalendarYear = new BarButtonItem();
            btnEditCalendarYearDays = new BarButtonItem();
            ((ISupportInitialize)EmployeeMenu).BeginInit();
            ((ISupportInitialize)GroupMenu).BeginInit();
            ((ISupportInitialize)GroupRootMenu).BeginInit();
            ((ISupportInitialize)AllEmployeesGroupMenu).BeginInit();
            ((ISupportInitialize)CalendarMenu).BeginInit();
            ((ISupportInitialize)CalendarRootMenu).BeginInit();
            ((ISupportInitialize)YearCalendarRootMenu).BeginInit();
            ((ISupportInitialize)EventLogRootMenu).BeginInit();
            ((ISupportInitialize)EventLogYearFilterMenu).BeginInit();
            ((ISupportInitialize)EventLogMonthFilterMenu).BeginInit();
            ((ISupportInitialize)TerminalRootMenu).BeginInit();
            ((ISupportInitialize)TerminalMenu).BeginInit();
            ((ISupportInitialize)DeletedEmployeeMenu).BeginInit();
            ((ISupportInitialize)DeletedEmployeeGroupMenu).BeginInit();
            ((ISupportInitialize)CalendarYearMenu).BeginInit();
            SuspendLayout();
            // 
            // imageList
            // 
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.Images.SetKeyName(0, "edit_16x16.png");
            imageList.Images.SetKeyName(1, "remove_16x16.png");
            imageList.Images.SetKeyName(2, "open_16x16.png");
            imageList.Images.SetKeyName(3, "add_16x16.png");
            imageList.Images.SetKeyName(4, "assign_16x16.png");
            imageList.Images.SetKeyName(5, "remove_assign_16x16.png");
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.Image = (Image)resources.GetObject("lblError.Appearance.Image");
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImage = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Size = new Size(320, 20);
            // 
            // EmployeeMenu
            // 
            EmployeeMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnOpenEmployee),
                new LinkPersistInfo(btnEditEmployee, true),
                new LinkPersistInfo(btnDeleteEmployee),
                new LinkPersistInfo(btnAssignCalendarToEmploee, true)});
            EmployeeMenu.Manager = barManager;
            EmployeeMenu.Name = "EmployeeMenu";
            // 
            // btnOpenEmployee
            // 
            btnOpenEmployee.Caption = "Open";
            btnOpenEmployee.Id = 2;
            btnOpenEmployee.ImageOptions.ImageIndex = 2;
            btnOpenEmployee.Name = "btnOpenEmployee";
            btnOpenEmployee.ItemClick += BOpenEmployeeItemClick;
            // 
            // btnEditEmployee
            // 
            btnEditEmployee.Caption = "Edit";
            btnEditEmployee.Id = 3;
            btnEditEmployee.ImageOptions.ImageIndex = 0;
            btnEditEmployee.Name = "btnEditEmployee";
            btnEditEmployee.ItemClick += BEditEmployeeItemClick;
            // 
            // btnDeleteEmployee
            // 
            btnDeleteEmployee.Caption = "Delete";
            btnDeleteEmployee.Id = 4;
            btnDeleteEmployee.ImageOptions.ImageIndex = 1;
            btnDeleteEmployee.Name = "btnDeleteEmployee";
            btnDeleteEmployee.ItemClick += BDeleteEmployeeItemClick;
            // 
            // btnAssignCalendarToEmploee
            // 
            btnAssignCalendarToEmploee.Caption = "Assign Calendar";
            btnAssignCalendarToEmploee.Id = 25;
            btnAssignCalendarToEmploee.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_assign_16x16;
            btnAssignCalendarToEmploee.Name = "btnAssignCalendarToEmploee";
            btnAssignCalendarToEmploee.ItemClick += BAssignCalendarToEmployeeClick;
            // 
            // btnRootOpenEmployee
            // 
            btnRootOpenEmployee.Caption = "Open";
            btnRootOpenEmployee.Id = 2;
            btnRootOpenEmployee.ImageOptions.ImageIndex = 2;
            btnRootOpenEmployee.Name = "btnRootOpenEmployee";
            // 
            // btbRootAddEmployee
            // 
            btbRootAddEmployee.Caption = "Add";
            btbRootAddEmployee.Id = 3;
            btbRootAddEmployee.Name = "btbRootAddEmployee";
            // 
            // GroupMenu
            // 
            GroupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnOpenGroup),
                new LinkPersistInfo(btnEditGroup, true),
                new LinkPersistInfo(btbDeleteGroup),
                new LinkPersistInfo(btbAddGroup, true),
                new LinkPersistInfo(btnAddEmployee),
                new LinkPersistInfo(btnAssignEmployees),
                new LinkPersistInfo(btnAssignCalendar)});
            GroupMenu.Manager = barManager;
            GroupMenu.Name = "GroupMenu";
            // 
            // btnOpenGroup
            // 
            btnOpenGroup.Caption = "Open";
            btnOpenGroup.Id = 2;
            btnOpenGroup.ImageOptions.ImageIndex = 2;
            btnOpenGroup.Name = "btnOpenGroup";
            btnOpenGroup.ItemClick += BOpenGroupItemClick;
            // 
            // btnEditGroup
            // 
            btnEditGroup.Caption = "Edit";
            btnEditGroup.Id = 3;
            btnEditGroup.ImageOptions.ImageIndex = 0;
            btnEditGroup.Name = "btnEditGroup";
            btnEditGroup.ItemClick += BEditGroupItemClick;
            // 
            // btbDeleteGroup
            // 
            btbDeleteGroup.Caption = "Delete";
            btbDeleteGroup.Id = 4;
            btbDeleteGroup.ImageOptions.ImageIndex = 1;
            btbDeleteGroup.Name = "btbDeleteGroup";
            btbDeleteGroup.ItemClick += BDeleteGroupItemClick;
            // 
            // btbAddGroup
            // 
            btbAddGroup.Caption = "Add";
            btbAddGroup.Id = 5;
            btbAddGroup.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.group_add_16x16;
            btbAddGroup.Name = "btbAddGroup";
            btbAddGroup.ItemClick += BAddGroupItemClick;
            // 
            // btnAddEmployee
            // 
            btnAddEmployee.Caption = "Add Employee";
            btnAddEmployee.Id = 2;
            btnAddEmployee.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.person_add_16x16;
            btnAddEmployee.Name = "btnAddEmployee";
            btnAddEmployee.ItemClick += BAddEmployeeItemClick;
            // 
            // btnAssignEmployees
            // 
            btnAssignEmployees.Caption = "Assign Employees";
            btnAssignEmployees.Id = 22;
            btnAssignEmployees.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.person_add_16x16;
            btnAssignEmployees.Name = "btnAssignEmployees";
            btnAssignEmployees.ItemClick += BAssignEmployees_ItemClick;
            // 
            // btnAssignCalendar
            // 
            btnAssignCalendar.Caption = "Assign Calendar";
            btnAssignCalendar.Id = 23;
            btnAssignCalendar.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_assign_16x16;
            btnAssignCalendar.Name = "btnAssignCalendar";
            btnAssignCalendar.ItemClick += BAssignCalendarToGroupClick;
            // 
            // GroupRootMenu
            // 
            GroupRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenGroup),
                new LinkPersistInfo(btnRootAddGroup, true)});
            GroupRootMenu.Manager = barManager;
            GroupRootMenu.Name = "GroupRootMenu";
            // 
            // btnRootOpenGroup
            // 
            btnRootOpenGroup.Caption = "Open";
            btnRootOpenGroup.Id = 2;
            btnRootOpenGroup.ImageOptions.ImageIndex = 2;
            btnRootOpenGroup.Name = "btnRootOpenGroup";
            btnRootOpenGroup.ItemClick += BRootOpenGroupItemClick;
            // 
            // btnRootAddGroup
            // 
            btnRootAddGroup.Caption = "Add";
            btnRootAddGroup.Id = 3;
            btnRootAddGroup.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.group_add_16x16;
            btnRootAddGroup.Name = "btnRootAddGroup";
            btnRootAddGroup.ItemClick += BRootAddGroupItemClick;
            // 
            // btnRootAssignCalendar
            // 
            btnRootAssignCalendar.Caption = "Assign Calendar";
            btnRootAssignCalendar.Id = 24;
            btnRootAssignCalendar.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.calendar_16x16;
            btnRootAssignCalendar.Name = "btnRootAssignCalendar";
            // 
            // AllEmployeesGroupMenu
            // 
            AllEmployeesGroupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnAllEmployeesGroupOpen),
                new LinkPersistInfo(btnAllEmployeesGroupAddEmployee, true),
                new LinkPersistInfo(btnAllEmployeeAssignCalendar)});
            AllEmployeesGroupMenu.Manager = barManager;
            AllEmployeesGroupMenu.Name = "AllEmployeesGroupMenu";
            // 
            // btnAllEmployeesGroupOpen
            // 
            btnAllEmployeesGroupOpen.Caption = "Open";
            btnAllEmployeesGroupOpen.Id = 3;
            btnAllEmployeesGroupOpen.ImageOptions.ImageIndex = 2;
            btnAllEmployeesGroupOpen.Name = "btnAllEmployeesGroupOpen";
            btnAllEmployeesGroupOpen.ItemClick += BAllEmployeesGroupOpenItemClick;
            // 
            // btnAllEmployeesGroupAddEmployee
            // 
            btnAllEmployeesGroupAddEmployee.Caption = "Add new Employee";
            btnAllEmployeesGroupAddEmployee.Id = 4;
            btnAllEmployeesGroupAddEmployee.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.person_add_16x16;
            btnAllEmployeesGroupAddEmployee.Name = "btnAllEmployeesGroupAddEmployee";
            btnAllEmployeesGroupAddEmployee.ItemClick += BAllEmployeesGroupAddEmployeeItemClick;
            // 
            // btnAllEmployeeAssignCalendar
            // 
            btnAllEmployeeAssignCalendar.Caption = "Assign calendar";
            btnAllEmployeeAssignCalendar.Id = 26;
            btnAllEmployeeAssignCalendar.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_assign_16x16;
            btnAllEmployeeAssignCalendar.Name = "btnAllEmployeeAssignCalendar";
            btnAllEmployeeAssignCalendar.ItemClick += btnAllEmployeeAssignCalendar_ItemClick;
            // 
            // CalendarMenu
            // 
            CalendarMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnOpenCalendar),
                new LinkPersistInfo(btnEditCalendar, true),
                new LinkPersistInfo(btnEditCalendarDays),
                new LinkPersistInfo(btnDeleteCalendar),
                new LinkPersistInfo(btnCopyCalendar, true)});
            CalendarMenu.Manager = barManager;
            CalendarMenu.Name = "CalendarMenu";
            // 
            // btnOpenCalendar
            // 
            btnOpenCalendar.Caption = "Open";
            btnOpenCalendar.Id = 5;
            btnOpenCalendar.ImageOptions.ImageIndex = 2;
            btnOpenCalendar.Name = "btnOpenCalendar";
            btnOpenCalendar.ItemClick += BOpenCalendarItemClick;
            // 
            // btnEditCalendar
            // 
            btnEditCalendar.Caption = "Edit";
            btnEditCalendar.Id = 6;
            btnEditCalendar.ImageOptions.ImageIndex = 0;
            btnEditCalendar.Name = "btnEditCalendar";
            btnEditCalendar.ItemClick += BEditCalendarItemClick;
            // 
            // btnEditCalendarDays
            // 
            btnEditCalendarDays.Caption = "Edit Calendar days";
            btnEditCalendarDays.Id = 12;
            btnEditCalendarDays.ImageOptions.ImageIndex = 0;
            btnEditCalendarDays.Name = "btnEditCalendarDays";
            btnEditCalendarDays.ItemClick += BEditCalendarDaysItemClick;
            // 
            // btnDeleteCalendar
            // 
            btnDeleteCalendar.Caption = "Delete";
            btnDeleteCalendar.Id = 7;
            btnDeleteCalendar.ImageOptions.ImageIndex = 1;
            btnDeleteCalendar.Name = "btnDeleteCalendar";
            btnDeleteCalendar.ItemClick += BDeleteCalendarItemClick;
            // 
            // btnCopyCalendar
            // 
            btnCopyCalendar.Caption = "Copy";
            btnCopyCalendar.Id = 21;
            btnCopyCalendar.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_copy_16x16;
            btnCopyCalendar.Name = "btnCopyCalendar";
            btnCopyCalendar.ItemClick += BtnCopyCalendarItemClick;
            // 
            // CalendarRootMenu
            // 
            CalendarRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenCalendar),
                new LinkPersistInfo(btnRootAddCalendar, true)});
            CalendarRootMenu.Manager = barManager;
            CalendarRootMenu.Name = "CalendarRootMenu";
            // 
            // btnRootOpenCalendar
            // 
            btnRootOpenCalendar.Caption = "Open";
            btnRootOpenCalendar.Id = 8;
            btnRootOpenCalendar.ImageOptions.ImageIndex = 2;
            btnRootOpenCalendar.Name = "btnRootOpenCalendar";
            btnRootOpenCalendar.ItemClick += BRootOpenCalendarItemClick;
            // 
            // btnRootAddCalendar
            // 
            btnRootAddCalendar.Caption = "Add";
            btnRootAddCalendar.Id = 9;
            btnRootAddCalendar.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.calendar_add_16x16;
            btnRootAddCalendar.Name = "btnRootAddCalendar";
            btnRootAddCalendar.ItemClick += BRootAddCalendarItemClick;
            // 
            // YearCalendarRootMenu
            // 
            YearCalendarRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenYearCalendar),
                new LinkPersistInfo(btnRootAddYearCalendar, true)});
            YearCalendarRootMenu.Manager = barManager;
            YearCalendarRootMenu.Name = "YearCalendarRootMenu";
            // 
            // btnRootOpenYearCalendar
            // 
            btnRootOpenYearCalendar.Caption = "Open";
            btnRootOpenYearCalendar.Id = 10;
            btnRootOpenYearCalendar.ImageOptions.ImageIndex = 2;
            btnRootOpenYearCalendar.Name = "btnRootOpenYearCalendar";
            // 
            // btnRootAddYearCalendar
            // 
            btnRootAddYearCalendar.Caption = "Add";
            btnRootAddYearCalendar.Id = 11;
            btnRootAddYearCalendar.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.calendar_add_16x16;
            btnRootAddYearCalendar.Name = "btnRootAddYearCalendar";
            // 
            // EventLogRootMenu
            // 
            EventLogRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenEventLog)});
            EventLogRootMenu.Manager = barManager;
            EventLogRootMenu.Name = "EventLogRootMenu";
            // 
            // btnRootOpenEventLog
            // 
            btnRootOpenEventLog.Caption = "Open";
            btnRootOpenEventLog.Id = 13;
            btnRootOpenEventLog.ImageOptions.ImageIndex = 2;
            btnRootOpenEventLog.Name = "btnRootOpenEventLog";
            btnRootOpenEventLog.ItemClick += BtnRootOpenEventLogItemClick;
            // 
            // EventLogYearFilterMenu
            // 
            EventLogYearFilterMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenEventLogYearFilter)});
            EventLogYearFilterMenu.Manager = barManager;
            EventLogYearFilterMenu.Name = "EventLogYearFilterMenu";
            // 
            // btnRootOpenEventLogYearFilter
            // 
            btnRootOpenEventLogYearFilter.Caption = "Open";
            btnRootOpenEventLogYearFilter.Id = 14;
            btnRootOpenEventLogYearFilter.ImageOptions.ImageIndex = 2;
            btnRootOpenEventLogYearFilter.Name = "btnRootOpenEventLogYearFilter";
            btnRootOpenEventLogYearFilter.ItemClick += BtnRootOpenEventLogYearFilterItemClick;
            // 
            // EventLogMonthFilterMenu
            // 
            EventLogMonthFilterMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenEventLogMonthFilter)});
            EventLogMonthFilterMenu.Manager = barManager;
            EventLogMonthFilterMenu.Name = "EventLogMonthFilterMenu";
            // 
            // btnRootOpenEventLogMonthFilter
            // 
            btnRootOpenEventLogMonthFilter.Caption = "Open";
            btnRootOpenEventLogMonthFilter.Id = 15;
            btnRootOpenEventLogMonthFilter.ImageOptions.ImageIndex = 2;
            btnRootOpenEventLogMonthFilter.Name = "btnRootOpenEventLogMonthFilter";
            btnRootOpenEventLogMonthFilter.ItemClick += BtnRootOpenEventLogMonthFilterItemClick;
            // 
            // TerminalRootMenu
            // 
            TerminalRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnRootOpenTerminal),
                new LinkPersistInfo(btnRootAddTerminal, true),
                new LinkPersistInfo(barBtnRootSendConfigurationToAllTerminals, true),
                new LinkPersistInfo(barBtnRootReadEventsFromAllTerminals)});
            TerminalRootMenu.Manager = barManager;
            TerminalRootMenu.Name = "TerminalRootMenu";
            // 
            // btnRootOpenTerminal
            // 
            btnRootOpenTerminal.Caption = "Open";
            btnRootOpenTerminal.Id = 16;
            btnRootOpenTerminal.ImageOptions.ImageIndex = 2;
            btnRootOpenTerminal.Name = "btnRootOpenTerminal";
            btnRootOpenTerminal.ItemClick += BRootOpenTerminalItemClick;
            // 
            // btnRootAddTerminal
            // 
            btnRootAddTerminal.Caption = "Add new Terminal";
            btnRootAddTerminal.Id = 17;
            btnRootAddTerminal.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.credential_data_input_add_16x16;
            btnRootAddTerminal.Name = "btnRootAddTerminal";
            btnRootAddTerminal.ItemClick += BRootAddNewTerminalItemClick;
            // 
            // barBtnRootSendConfigurationToAllTerminals
            // 
            barBtnRootSendConfigurationToAllTerminals.Caption = "Send configuration to all";
            barBtnRootSendConfigurationToAllTerminals.Id = 30;
            barBtnRootSendConfigurationToAllTerminals.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V302_sendconfig_16x16;
            barBtnRootSendConfigurationToAllTerminals.Name = "barBtnRootSendConfigurationToAllTerminals";
            barBtnRootSendConfigurationToAllTerminals.ItemClick += btnRootSendConfigurationToAllTerminals_ItemClick;
            // 
            // barBtnRootReadEventsFromAllTerminals
            // 
            barBtnRootReadEventsFromAllTerminals.Caption = "Download events from all terminals";
            barBtnRootReadEventsFromAllTerminals.Id = 33;
            barBtnRootReadEventsFromAllTerminals.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V302_get_events_16x16;
            barBtnRootReadEventsFromAllTerminals.Name = "barBtnRootReadEventsFromAllTerminals";
            barBtnRootReadEventsFromAllTerminals.ItemClick += barBtnRootReadEventsFromAllTerminals_ItemClick;
            // 
            // TerminalMenu
            // 
            TerminalMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnOpenTerminal),
                new LinkPersistInfo(btnEditTerminal, true),
                new LinkPersistInfo(btnDeleteTerminal),
                new LinkPersistInfo(barBtnSendConfigurationToterminal, true),
                new LinkPersistInfo(barBtnReadEventsFromTerminal)});
            TerminalMenu.Manager = barManager;
            TerminalMenu.Name = "TerminalMenu";
            // 
            // btnOpenTerminal
            // 
            btnOpenTerminal.Caption = "Open";
            btnOpenTerminal.Id = 18;
            btnOpenTerminal.ImageOptions.ImageIndex = 2;
            btnOpenTerminal.Name = "btnOpenTerminal";
            btnOpenTerminal.ItemClick += BtnOpenTerminalItemClick;
            // 
            // btnEditTerminal
            // 
            btnEditTerminal.Caption = "Edit";
            btnEditTerminal.Id = 19;
            btnEditTerminal.ImageOptions.ImageIndex = 0;
            btnEditTerminal.Name = "btnEditTerminal";
            btnEditTerminal.ItemClick += BtnEditTerminalItemClick;
            // 
            // btnDeleteTerminal
            // 
            btnDeleteTerminal.Caption = "Delete";
            btnDeleteTerminal.Id = 20;
            btnDeleteTerminal.ImageOptions.ImageIndex = 1;
            btnDeleteTerminal.Name = "btnDeleteTerminal";
            btnDeleteTerminal.ItemClick += BtnDeleteTerminalItemClick;
            // 
            // barBtnSendConfigurationToterminal
            // 
            barBtnSendConfigurationToterminal.Caption = "Send configuration";
            barBtnSendConfigurationToterminal.Id = 31;
            barBtnSendConfigurationToterminal.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V302_sendconfig_16x16;
            barBtnSendConfigurationToterminal.Name = "barBtnSendConfigurationToterminal";
            barBtnSendConfigurationToterminal.ItemClick += barSendConfigurationToterminal_ItemClick;
            // 
            // barBtnReadEventsFromTerminal
            // 
            barBtnReadEventsFromTerminal.Caption = "Read events from terminal";
            barBtnReadEventsFromTerminal.Id = 32;
            barBtnReadEventsFromTerminal.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V302_get_events_16x16;
            barBtnReadEventsFromTerminal.Name = "barBtnReadEventsFromTerminal";
            barBtnReadEventsFromTerminal.ItemClick += barBtnReadEventsFromTerminal_ItemClick;
            // 
            // DeletedEmployeeMenu
            // 
            DeletedEmployeeMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnOpenDeletedEmployee),
                new LinkPersistInfo(btnEditDeletedEmployee, true),
                new LinkPersistInfo(btnAssignCalendarToDeletedEmploee, true)});
            DeletedEmployeeMenu.Manager = barManager;
            DeletedEmployeeMenu.Name = "DeletedEmployeeMenu";
            // 
            // btnOpenDeletedEmployee
            // 
            btnOpenDeletedEmployee.Caption = "Open";
            btnOpenDeletedEmployee.Id = 28;
            btnOpenDeletedEmployee.ImageOptions.ImageIndex = 2;
            btnOpenDeletedEmployee.Name = "btnOpenDeletedEmployee";
            btnOpenDeletedEmployee.ItemClick += btnOpenDeletedEmployee_ItemClick;
            // 
            // btnEditDeletedEmployee
            // 
            btnEditDeletedEmployee.Caption = "Edit";
            btnEditDeletedEmployee.Id = 27;
            btnEditDeletedEmployee.ImageOptions.ImageIndex = 0;
            btnEditDeletedEmployee.Name = "btnEditDeletedEmployee";
            btnEditDeletedEmployee.ItemClick += btnEditDeletedEmployee_ItemClick;
            // 
            // btnAssignCalendarToDeletedEmploee
            // 
            btnAssignCalendarToDeletedEmploee.Caption = "Assign calendar to emploee";
            btnAssignCalendarToDeletedEmploee.Id = 29;
            btnAssignCalendarToDeletedEmploee.ImageOptions.Image = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_assign_16x16;
            btnAssignCalendarToDeletedEmploee.Name = "btnAssignCalendarToDeletedEmploee";
            btnAssignCalendarToDeletedEmploee.ItemClick += btnAssignCalendarToDeletedEmploee_ItemClick;
            // 
            // DeletedEmployeeGroupMenu
            // 
            DeletedEmployeeGroupMenu.Manager = barManager;
            DeletedEmployeeGroupMenu.Name = "DeletedEmployeeGroupMenu";
            // 
            // CalendarYearMenu
            // 
            CalendarYearMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(btnOpenCalendarYear),
                new LinkPersistInfo(btnEditCalendarYearDays)});
            CalendarYearMenu.Manager = barManager;
            CalendarYearMenu.Name = "CalendarYearMenu";
            // 
            // btnOpenCalendarYear
            // 
            btnOpenCalendarYear.Caption = "btnOpenCalendarYear";
            btnOpenCalendarYear.Id = 2;
            btnOpenCalendarYear.ImageOptions.ImageIndex = 2;
            btnOpenCalendarYear.Name = "btnOpenCalendarYear";
            btnOpenCalendarYear.Visibility = BarItemVisibility.Never;
            btnOpenCalendarYear.ItemClick += BOpenCalendarYearItemClick;
            // 
            // btnEditCalendarYearDays
            // 
            btnEditCalendarYearDays.Caption = "btnEditCalendarYearDays";
            btnEditCalendarYearDays.Id = 2;
            btnEditCalendarYearDays.ImageOptions.ImageIndex = 0;
            btnEditCalendarYearDays.Name = "btnEditCalendarYearDays";
            btnEditCalendarYearDays.ItemClick += BtnEditCalendarYearDaysItemClick;
            // 
            // ConfigurationTreeView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Cursor = Cursors.Default;
            Name = "ConfigurationTreeView";
            Size = new Size(320, 800);
            Load += ConfigurationTreeView_Load;
            ((ISupportInitialize)EmployeeMenu).EndInit();
            ((ISupportInitialize)GroupMenu).EndInit();
            ((ISupportInitialize)GroupRootMenu).EndInit();
            ((ISupportInitialize)AllEmployeesGroupMenu).EndInit();
            ((ISupportInitialize)CalendarMenu).EndInit();
            ((ISupportInitialize)CalendarRootMenu).EndInit();
            ((ISupportInitialize)YearCalendarRootMenu).EndInit();
            ((ISupportInitialize)EventLogRootMenu).EndInit();
            ((ISupportInitialize)EventLogYearFilterMenu).EndInit();
            ((ISupportInitialize)EventLogMonthFilterMenu).EndInit();
            ((ISupportInitialize)TerminalRootMenu).EndInit();
            ((ISupportInitialize)TerminalMenu).EndInit();
            ((ISupportInitialize)DeletedEmployeeMenu).EndInit();
            ((ISupportInitialize)DeletedEmployeeGroupMenu).EndInit();
            ((ISupportInitialize)CalendarYearMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
