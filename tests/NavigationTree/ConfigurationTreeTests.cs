/*
 * Opens the configuration tree's real view against one database shared by all tests here, which
 * run in their set Order and leave their rows behind. Helpers add a group with one employee and
 * open a tree. The tests steer the tree through ChangeFocusedNodeToSpecified and
 * ExpandFocusedNode, call the node presenters reached through each node's EventsHandler, and
 * answer dialogs through the shared loader's queue; private controls and handlers are reached by
 * reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Application.Presenters.TreeView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.Common;
using NUnit.Framework;

namespace Daldefen.Tests.NavigationTree;

/// <summary>
/// The configuration (navigation) tree with its real view over a fresh database (daldefen_navtree):
/// its roots and groups, refresh, the node menus and the lists' changes.
/// </summary>
[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
public class ConfigurationTreeTests
{
    /// <summary>
    /// Set once in Start and shared by every test.
    /// </summary>
    ServiceContainer _services;
    IServerProxy _proxy;
    /// <summary>
    /// Dialog queue shared by all tests; each test enqueues its answers before the command that
    /// opens the dialog.
    /// </summary>
    readonly WorkCalendars.WorkCalendarPresentersTests.Loader _loader = new();

    [OneTimeSetUp]
    public void Start()
    {
        _services = TestApp.Start("daldefen_navtree", _loader);
        _proxy = _services.GetService<IServerProxy>();
        TestApp.RegisterPresenters(_services);
    }

    /// <summary>
    /// Adds exactly one employee, so the group's caption ends in "(1)" and it lists "Nowak Jan"
    /// when expanded.
    /// </summary>
    int AddGroupWithEmployee(string name)
    {
        int groupId = _proxy.GetService<IGroupProxyService>().Add(new Group { Name = name });
        _proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Jan", LastName = "Nowak", GroupID = groupId });
        return groupId;
    }

    ConfigurationTreeViewPresenter Open(out IConfigurationTreeView tree) => TestApp.OpenTree(_services, out tree);

    [Test, Order(1)]
    public void TreeShowsTheRootNodesAndTheGroupsUnderTheirRoot()
    {
        int groupId = AddGroupWithEmployee("Produkcja");
        Open(out var tree);

        object list = TestApp.Field(typeof(ConfigurationTreeView).BaseType, "treeList", tree);
        var roots = (TreeListNodes)list.GetType().GetProperty("Nodes").GetValue(list);
        // The root order is fixed: groups, calendars, terminals, event logs.
        Assert.That(roots.Select(n => ((TreeNodeData)n.Tag).ViewType), Is.EqualTo(new[]
            { typeof(IRootGroupsTreeNodeView), typeof(IRootCalendarsTreeNodeView), typeof(IRootTerminalsTreeNodeView), typeof(IRootEventLogsTreeNodeView) }));
        // The all-employees count is 1 only because this test runs first, before the others add
        // employees to the shared database.
        Assert.That(roots.First().Nodes.Select(n => n.GetValue(0)), Is.EqualTo(new[] { "Wszyscy pracownicy (1)", "Produkcja (1)" }), "the groups root opens expanded");

        tree.ChangeFocusedNodeToSpecified(typeof(IGroupTreeNodeView), groupId);
        tree.ExpandFocusedNode();

        Assert.That(tree.GetFocusedNodeData().Caption, Is.EqualTo("Produkcja (1)"));
        // Employees are listed last name first.
        Assert.That(roots.First().Nodes.Last().Nodes.Select(n => n.GetValue(0)), Is.EqualTo(new[] { "Nowak Jan" }));
    }

    [Test, Order(2)]
    public void RefreshRefillsTheTreeAndEachNodeMenuReachesItsPresenter()
    {
        // The tree is opened before Magazyn exists, so only the refresh can bring the group in.
        var presenter = Open(out var tree);
        int groupId = AddGroupWithEmployee("Magazyn");

        presenter.OnRefreshCommand();
        // After everything is collapsed, the groups root is expanded again to reach the new group.
        presenter.OnCollapseAllCommand();
        tree.ChangeFocusedNodeToSpecified(typeof(IRootGroupsTreeNodeView), null);
        tree.ExpandFocusedNode();

        Assert.That(tree.FindNodeData(typeof(IGroupTreeNodeView), groupId).Caption, Is.EqualTo("Magazyn (1)"));
        tree.ChangeFocusedNodeToSpecified(typeof(IGroupTreeNodeView), groupId);
        Assert.That(((IGroupTreeNodeView)tree.SelectedNode).EventsHandler, Is.InstanceOf<GroupTreeNodeViewPresenter>());
        tree.ChangeFocusedNodeToSpecified(typeof(IRootCalendarsTreeNodeView), null);
        Assert.That(((IRootCalendarsTreeNodeView)tree.SelectedNode).EventsHandler, Is.InstanceOf<RootCalendarsTreeNodeViewPresenter>());

        // A calendar starting in 2026 for two years gets year nodes for 2026 and 2027; a year
        // node's id is the year itself.
        int calendarId = _proxy.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Biuro", Year = 2026, NumberOfYears = 2 });
        presenter.RefreshNodesOfEntity(typeof(Calendar));
        // Focus is still on the calendars root, so this expands it after its nodes are refilled.
        tree.ExpandFocusedNode();
        tree.ChangeFocusedNodeToSpecified(typeof(ICalendarTreeNodeView), calendarId);
        tree.ExpandFocusedNode();

        Assert.That(tree.FindNodeData(typeof(ICalendarYearTreeNodeView), 2027), Is.Not.Null, "the calendar lists its years");
        Assert.That(((ICalendarTreeNodeView)tree.SelectedNode).EventsHandler, Is.InstanceOf<CalendarTreeNodeViewPresenter>());
    }

    [Test, Order(3)]
    public void CopiedCalendarIsAddedAndSelectedAndTheCalendarNodesStayUsable()
    {
        var presenter = Open(out var tree);
        int calendarId = _proxy.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Zmiany", Year = 2026, NumberOfYears = 1 });
        presenter.RefreshNodesOfEntity(typeof(Calendar));
        tree.ChangeFocusedNodeToSpecified(typeof(IRootCalendarsTreeNodeView), null);
        tree.ExpandFocusedNode();
        tree.ChangeFocusedNodeToSpecified(typeof(ICalendarTreeNodeView), calendarId);

        // The copy dialog is accepted as shown; the copy keeps the name "Zmiany" and gets a new
        // id.
        _loader.Dialogs.Enqueue(v => { });
        ((CalendarTreeNodeViewPresenter)((ICalendarTreeNodeView)tree.SelectedNode).EventsHandler).OnCopyCalendarCommand();
        // The command leaves the copy focused; focusing the original again must still work.
        var copy = tree.GetFocusedNodeData();
        tree.ChangeFocusedNodeToSpecified(typeof(ICalendarTreeNodeView), calendarId);

        Assert.That(copy.Id, Is.Not.EqualTo(calendarId));
        Assert.That(_proxy.GetService<ICalendarProxyService>().GetById((int)copy.Id).Name, Is.EqualTo("Zmiany"));
        Assert.That(tree.GetFocusedNodeData().Id, Is.EqualTo(calendarId), "the next click selects the node");
    }

    [Test, Order(4)]
    public void AGroupsCalendarForAYearOneOfItsEmployeesHasIsRefusedBesideTheYearAndNothingIsStored()
    {
        var presenter = Open(out var tree);
        // Kadry ends up with Nowak and Ewa, and only Ewa already has calendar A for 2026.
        int groupId = AddGroupWithEmployee("Kadry");
        int ewa = _proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Ewa", LastName = "Lis", GroupID = groupId });
        var calendars = _proxy.GetService<ICalendarProxyService>();
        int a = calendars.Add(new Calendar { Name = "A", Year = 2026, NumberOfYears = 1 }), b = calendars.Add(new Calendar { Name = "B", Year = 2026, NumberOfYears = 1 });
        var employeeCalendars = _proxy.GetService<IEmployeeCalendarProxyService>();
        employeeCalendars.Add(new EmployeeCalendar { EmployeeID = ewa, CalendarID = a, Year = 2026 });
        presenter.OnRefreshCommand();
        tree.ChangeFocusedNodeToSpecified(typeof(IGroupTreeNodeView), groupId);
        string error = null;
        // The lambda captures year, and a foreach variable is fresh for each iteration, so each
        // dialog gets its own year.
        foreach (decimal year in new[] { 2026m, 2027m })
        {
            _loader.Dialogs.Enqueue(v =>
            {
                TestApp.Find(v, "spinYear").EditValue = year;
                TestApp.Find(v, "lueCalendarID").EditValue = b;
                _loader.Ok();
                // ??= keeps the first error found, from the 2026 pass, so the 2027 pass cannot
                // overwrite it.
                error ??= (string)TestApp.Errors(v).GetError(TestApp.Find(v, "spinYear"));
            });
            // Invokes the tree's private BAssignCalendarToGroupClick handler with a null sender
            // and null args.
            typeof(ConfigurationTreeView).GetMethod("BAssignCalendarToGroupClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { null, null });
        }

        Assert.That(error, Is.EqualTo("Pracownik ma już kalendarz na ten rok"));
        var employees = _proxy.GetService<IEmployeeProxyService>().GetByGroupId(groupId).Select(e => e.ID).ToList();
        // Expected rows: Ewa's existing (A, 2026), then calendar B for 2027 for both employees;
        // the 2026 attempt is refused for the whole group, so Nowak gets nothing for 2026.
        Assert.That(employeeCalendars.GetAll().Where(c => employees.Contains(c.EmployeeID)).Select(c => (c.CalendarID, c.Year)),
            Is.EquivalentTo(new[] { (a, (short)2026), (b, (short)2027), (b, (short)2027) }), "2026 stored for no one, 2027 for both");
    }

    [Test, Order(5)]
    public void DeletingAYearNodeDeletesItsOwnCalendar()
    {
        var calendars = _proxy.GetService<ICalendarProxyService>();
        int calendarId = calendars.Add(new Calendar { Name = "Roczny", Year = 2026, NumberOfYears = 2 });
        Open(out var tree);
        tree.ChangeFocusedNodeToSpecified(typeof(IRootCalendarsTreeNodeView), null);
        tree.ExpandFocusedNode();
        tree.ChangeFocusedNodeToSpecified(typeof(ICalendarTreeNodeView), calendarId);
        tree.ExpandFocusedNode();
        // The year node is looked up by the year 2027, not by a calendar id.
        tree.ChangeFocusedNodeToSpecified(typeof(ICalendarYearTreeNodeView), 2027);

        ((CalendarYearTreeNodeViewPresenter)((ICalendarYearTreeNodeView)tree.SelectedNode).EventsHandler).OnDeleteCommand();

        // Deleting the year node must remove calendar Roczny, looked up by its own id, rather than
        // treat the node's id 2027 as a calendar id.
        Assert.That(calendars.GetById(calendarId), Is.Null, "the year's calendar, not the calendar whose id is the year");
    }
}
