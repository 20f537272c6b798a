/*
 * Builds the full set of node views for the configuration tree and hands them to the TreeNodes
 * base as one array. The constructor creates one view per node kind, all bound to the same tree
 * view, and then lists those same instances in the array. As a result, each typed property and its
 * array slot refer to one object. The properties are set only in the constructor and stay fixed
 * for the object's life.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public class ConfigurationTreeNodes : TreeNodes
    {
        /// <summary>
        /// Holds the fifteen node views, filled once in the constructor and returned as is by
        /// Nodes.
        /// </summary>
        private readonly IBaseTreeNodeView[] _nodes;

        public ConfigurationTreeNodes(IConfigurationTreeView treeView)
        {
            //Vytvorim si vsetky potomkovske uzly v strome
            EmployeeTreeNode = new EmployeeTreeNodeView(treeView);
            
            // Every node view receives the same treeView, so all node kinds belong to one
            // ITreeView.
            DeletedEmployeeTreeNode = new DeletedEmployeeTreeNodeView(treeView);
            RootGroupsTreeNode = new RootGroupsTreeNodeView(treeView);
            GroupTreeNode = new GroupTreeNodeView(treeView);
            AllEmployeesGroupTreeNode = new AllEmployeesGroupTreeNodeView(treeView);
            DeletedEmployeesGroupTreeNode = new DeletedEmployeesGroupTreeNodeView(treeView);
            RootCalendarsTreeNode = new RootCalendarsTreeNodeView(treeView);
            RootYearCalendarsTreeNode = new RootYearCalendarsTreeNodeView(treeView);
            CalendarTreeNode = new CalendarTreeNodeView(treeView);
            CalendarYearTreeNode = new CalendarYearTreeNodeView(treeView);
            RootEventLogsTreeNodeView = new RootEventLogsTreeNodeView(treeView);
            RootEventLogYearFilterTreeNodeView = new RootEventLogYearFilterTreeNodeView(treeView);
            RootEventLogMonthFilterTreeNodeView = new RootEventLogMonthFilterTreeNodeView(treeView);

            RootTerminalsTreeNode = new RootTerminalsTreeNodeView(treeView);
            TerminalTreeNode = new TerminalTreeNodeView(treeView);

            //Vlozim si vsetky uzly do array
            _nodes = new IBaseTreeNodeView[]
            {
                RootGroupsTreeNode,    
                EmployeeTreeNode,
                DeletedEmployeeTreeNode,
                GroupTreeNode,                    
                AllEmployeesGroupTreeNode,
                DeletedEmployeesGroupTreeNode,
                RootCalendarsTreeNode,
                RootYearCalendarsTreeNode,
                CalendarTreeNode,
                CalendarYearTreeNode,
                RootEventLogsTreeNodeView,
                RootEventLogYearFilterTreeNodeView,
                RootEventLogMonthFilterTreeNodeView,
                RootTerminalsTreeNode,
                TerminalTreeNode                    
            };
        }

        /// <summary>
        /// Exposes the array built in the constructor. A new node kind must be created, assigned to
        /// its property and also added to that array; otherwise it is reachable through its
        /// property but not through Nodes. The array's order, with root groups first, differs from
        /// the creation order.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes
        { get { return _nodes; } }

        /// <summary>
        /// Typed handles to the same instances held in the array, for callers that need one node
        /// kind's interface and its typed EventsHandler.
        /// </summary>
        public IEmployeeTreeNodeView EmployeeTreeNode { get; private set; }
        public IDeletedEmployeeTreeNodeView DeletedEmployeeTreeNode { get; private set; }
        
        public IRootGroupsTreeNodeView RootGroupsTreeNode { get; private set; }
        public IGroupTreeNodeView GroupTreeNode { get; private set; }

        public IAllEmployeesGroupTreeNodeView AllEmployeesGroupTreeNode { get; private set; }
        public  IDeletedEmployeesGroupTreeNodeView DeletedEmployeesGroupTreeNode { get; private set; }

        public IRootCalendarsTreeNodeView RootCalendarsTreeNode { get; private set; }
        public IRootYearCalendarsTreeNodeView RootYearCalendarsTreeNode { get; private set; }

        public  ICalendarTreeNodeView CalendarTreeNode { get; private set; }
        public ICalendarYearTreeNodeView CalendarYearTreeNode { get; private set; }

        public IRootEventLogsTreeNodeView RootEventLogsTreeNodeView { get; private set; }
        public IRootEventLogYearFilterTreeNodeView RootEventLogYearFilterTreeNodeView { get; private set; }
        public IRootEventLogMonthFilterTreeNodeView RootEventLogMonthFilterTreeNodeView { get; private set; }

        public IRootTerminalsTreeNodeView RootTerminalsTreeNode { get; private set; }
        public ITerminalTreeNodeView TerminalTreeNode { get; private set; }

    }
}
