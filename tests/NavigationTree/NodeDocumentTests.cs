/*
 * Checks that double-clicking a node of the configuration tree opens, or brings to the front, the
 * document of that node's record, and that the document lists and selects the right rows. Start
 * seeds one database once for the whole fixture, and the tests run in the given Order over that
 * shared state: test 4 deletes an employee and sets the work mode, and test 5 stores two event ids
 * that test 6 reads back. Each test opens a fresh tree through Open. DoubleClick walks a path of
 * (node view type, id) pairs and returns the document the Loader last recorded. Shown turns that
 * document into a "caption: ids" string for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Domain.Core.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.NavigationTree;

/// <summary>
/// A double click on a node of the navigation tree opens, or brings to the front, the document of
/// its record, over a fresh database (daldefen_navdocs) where an employee's id is another group's.
/// </summary>
[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
public class NodeDocumentTests
{
    ServiceContainer _services;
    IServerProxy _proxy;
    readonly Loader _loader = new();
    /// <summary>
    /// Filled by Start from the ids the proxies return. The order of the Add calls there is what
    /// makes _kowalska equal _halaB, which the test at Order(2) asserts.
    /// </summary>
    int _halaA, _halaB, _nowak, _kowalska, _mazur;

    [OneTimeSetUp]
    public void Start()
    {
        // The loader is handed in here, so every document the application opens or brings forward
        // during these tests goes through it.
        _services = TestApp.Start("daldefen_navdocs", _loader);
        _proxy = _services.GetService<IServerProxy>();
        TestApp.RegisterPresenters(_services);
        var groups = _proxy.GetService<IGroupProxyService>();
        var employees = _proxy.GetService<IEmployeeProxyService>();
        _halaA = groups.Add(new Group { Name = "Hala A" });
        _halaB = groups.Add(new Group { Name = "Hala B" });
        // Nowak is added first so that Kowalska takes the second employee id. If both id sequences
        // start at 1, Hala B is group 2 and Kowalska is employee 2.
        _nowak = employees.Add(new Employee { FirstName = "Adam", LastName = "Nowak", GroupID = _halaB });
        _kowalska = employees.Add(new Employee { FirstName = "Ewa", LastName = "Kowalska", GroupID = _halaA });
        _mazur = employees.Add(new Employee { FirstName = "Karol", LastName = "Mazur", GroupID = _halaB });
    }

    IConfigurationTreeView Open()
    {
        // A new tree per call, so each test starts from a collapsed tree and not from nodes a
        // previous test expanded.
        TestApp.OpenTree(_services, out var tree);
        return tree;
    }

    /// <summary>Expands each node of the path, double-clicks the last and returns the document in front.</summary>
    IBaseViewPresenter DoubleClick(IConfigurationTreeView tree, params (Type View, object Id)[] path)
    {
        // Each entry is focused and then expanded before the next one is handled, so a path runs
        // from a root node down. A shorter path is enough when the same tree already has its
        // parents expanded.
        foreach (var (view, id) in path)
        {
            tree.ChangeFocusedNodeToSpecified(view, id);
            tree.ExpandFocusedNode();
        }
        ((dynamic)tree.SelectedNode).OnMouseDoubleClick();
        // Front is set both when a document is newly loaded and when an open one is brought
        // forward, so callers can compare the result with SameAs to tell a reused document from a
        // new one.
        return _loader.Front;
    }

    /// <summary>The document's caption and its list's row ids, the selected one starred.</summary>
    static string Shown(IBaseViewPresenter document)
    {
        // Reaches the list presenter through the view's ListView.EventsHandler with dynamic,
        // because none of these members are on IBaseViewPresenter.
        dynamic list = ((dynamic)document.View).ListView.EventsHandler;
        int? selected = list.SelectedRowId;
        // Ids follow the order of Entities, and only the selected one is starred. For example,
        // caption "Hala B", rows 3 and 1 with 3 selected gives "Hala B: 3* 1". With no rows the
        // string ends in ": ", which the deletion tests rely on.
        return ((dynamic)document).Parameters.Caption + ": " + string.Join(" ", ((IEnumerable<EntityBase>)list.Entities).Select(e => e.ID == selected ? e.ID + "*" : e.ID.ToString()));
    }

    [Test, Order(1)]
    public void AnEmployeesNodeListsThatEmployeeSelected()
    {
        var tree = Open();
        var kowalska = DoubleClick(tree, (typeof(IRootGroupsTreeNodeView), null), (typeof(IGroupTreeNodeView), _halaA), (typeof(IEmployeeTreeNodeView), _kowalska));
        Assert.That(Shown(kowalska), Is.EqualTo($"Kowalska Ewa: {_kowalska}*"));
    }

    [Test, Order(2)]
    public void AGroupAndAnEmployeeWithTheSameIdOpenTheirOwnDocuments()
    {
        var tree = Open();
        // Precondition for the rest of the test. Without equal ids it could not show that a group
        // and an employee sharing an id still get separate documents.
        Assert.That(_kowalska, Is.EqualTo(_halaB), "the employee's id is the other group's");
        var kowalska = DoubleClick(tree, (typeof(IRootGroupsTreeNodeView), null), (typeof(IGroupTreeNodeView), _halaA), (typeof(IEmployeeTreeNodeView), _kowalska));
        // A one-step path is enough because the root groups node of this tree was expanded by the
        // previous call.
        var halaB = DoubleClick(tree, (typeof(IGroupTreeNodeView), _halaB));
        // The group's document must be a different presenter from the employee's, even though both
        // records have the same id.
        Assert.That(halaB, Is.Not.SameAs(kowalska));
        // Hala B holds Nowak and Mazur from Start; the expected string lists Mazur first and
        // selected.
        Assert.That(Shown(halaB), Is.EqualTo($"Hala B: {_mazur}* {_nowak}"));
    }

    [Test, Order(3)]
    public void ACalendarsAndATerminalsNodeSelectTheirOwnRecord()
    {
        // Two calendars and two terminals are added, and only the second id of each is kept. The
        // selected row must therefore be the node's own record and not simply the first one.
        var calendars = _proxy.GetService<ICalendarProxyService>();
        calendars.Add(new Calendar { Name = "Kal 2026", Year = 2026, NumberOfYears = 1 });
        int calendar = calendars.Add(new Calendar { Name = "Kal 2025-2026", Year = 2025, NumberOfYears = 2 });
        var terminals = _proxy.GetService<ITerminalProxyService>();
        terminals.Add(new Terminal { Name = "Brama A", IsActive = true });
        int terminal = terminals.Add(new Terminal { Name = "Brama B", IsActive = true });
        var tree = Open();

        // The calendar caption carries its Year in parentheses after the name.
        Assert.That(Shown(DoubleClick(tree, (typeof(IRootCalendarsTreeNodeView), null), (typeof(ICalendarTreeNodeView), calendar))), Is.EqualTo($"Kal 2025-2026 (2025): {calendar}*"));
        Assert.That(Shown(DoubleClick(tree, (typeof(IRootTerminalsTreeNodeView), null), (typeof(ITerminalTreeNodeView), terminal))), Is.EqualTo($"Brama B: {terminal}*"));
    }

    [Test, Order(4)]
    public void TheInactiveEmployeesNodesListTheDeletedOnes()
    {
        // Set before Open, so the tree built below is created with this work mode already stored.
        _proxy.GetService<ISystemParametersService>().SetParameter(SystemParameters.RCPMASTER_APP_WORK_MODE, "Worktime");
        var employees = _proxy.GetService<IEmployeeProxyService>();
        // After this delete Mazur is expected under the deleted-employees node and not under Hala
        // B.
        employees.Delete(employees.GetById(_mazur), false, true);
        var tree = Open();

        // The deleted-employees group node is addressed with id 0, not with a group id.
        var deleted = DoubleClick(tree, (typeof(IRootGroupsTreeNodeView), null), (typeof(IDeletedEmployeesGroupTreeNodeView), 0));
        Assert.That(Shown(deleted), Is.EqualTo($"Usunięci pracownicy: {_mazur}*"));
        // Continues from the deleted-employees node expanded by the previous call on the same
        // tree.
        Assert.That(Shown(DoubleClick(tree, (typeof(IDeletedEmployeeTreeNodeView), _mazur))), Is.EqualTo($"Mazur Karol: {_mazur}*"));
    }

    /// <summary>
    /// Written by the test at Order(5) and read by the one at Order(6), so the later test depends
    /// on the earlier one having run.
    /// </summary>
    int _hers, _his;

    /// <summary>Zdarzenia → 2026 → Grudzień, with the employee chosen in the filter dialog.</summary>
    IBaseViewPresenter DecemberFor(IConfigurationTreeView tree, int employee)
    {
        // Queued before the double-click so that the action is already waiting when opening the
        // month node shows the filter dialog.
        _loader.Dialogs.Enqueue(v => ChooseEmployee(v, employee));
        // The year node is identified by 2026 and the month node by 12.
        return DoubleClick(tree, (typeof(IRootEventLogsTreeNodeView), null), (typeof(IRootEventLogYearFilterTreeNodeView), 2026), (typeof(IRootEventLogMonthFilterTreeNodeView), 12));
    }

    static void ChooseEmployee(object filterView, int employee)
    {
        // Follows private fields by reflection from the filter view to its defining control, to
        // the employees popup, to that popup's data source.
        dynamic popup = TestApp.Field(typeof(EventLogFilterDefiningControl), "_popupEmployees", TestApp.Field(typeof(EventLogFilterSelectView), "filterDefiningControl", filterView));
        foreach (dynamic item in TestApp.Field(typeof(CheckedListWithAnyItemControl), "_dataSource", popup))
            item.IsChecked = item.ID == employee;
    }

    [Test, Order(5)]
    public void AnOpenEventMonthTakesTheFilterChosenAgain()
    {
        var log = _proxy.GetService<IEventLogEntryProxyService>();
        // Uses the first event type whose Code is 0 for both entries.
        int type = _proxy.GetService<IEventTypeProxyService>().GetAll().First(t => t.Code == 0).ID;
        // One entry per employee, on 9 and 10 December 2026, so each filter shows exactly one row.
        _hers = log.Add(new EventLogEntry { EmployeeID = _kowalska, EventTypeID = type, LoggedOn = new DateTime(2026, 12, 9, 8, 0, 0) });
        _his = log.Add(new EventLogEntry { EmployeeID = _nowak, EventTypeID = type, LoggedOn = new DateTime(2026, 12, 10, 8, 5, 0) });
        var tree = Open();

        var month = DecemberFor(tree, _kowalska);
        Assert.That(Shown(month), Does.EndWith($": {_hers}*"));
        // Opening the same month node again returns the same document but applies the newly chosen
        // filter, so the row changes from hers to his.
        Assert.That(DecemberFor(tree, _nowak), Is.SameAs(month));
        Assert.That(Shown(month), Does.EndWith($": {_his}*"));
    }

    [Test, Order(6)]
    public void AnEventNodeShownAgainDropsTheTabsFiltrAndZakresDat()
    {
        var tree = Open();
        var month = DecemberFor(tree, _nowak);
        dynamic list = ((dynamic)month.View).ListView.EventsHandler;
        // The tab's own Filtr command opens the filter dialog as well, so it also takes its choice
        // from the queue.
        _loader.Dialogs.Enqueue(v => ChooseEmployee(v, _kowalska));
        list.OnEditEventLogFilterCommand();
        Assert.That(Shown(month), Does.EndWith($": {_hers}*"), "the tab's Filtr");
        // November holds neither entry, because both are dated December, so the list must come up
        // empty.
        list.View.LastSelectedDateRange = new EmployeeWorkHistoryDateRange(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), EmployeeWorkHistoryDateRangeType.Month, 2026);
        list.OnChangeDateRangeCommand();
        Assert.That(Shown(month), Does.EndWith(": "), "the tab's Zakres dat, November");

        // Opening the node again restores December and the node's own filter, undoing both changes
        // made on the tab.
        Assert.That(DecemberFor(tree, _nowak), Is.SameAs(month));
        Assert.That(Shown(month), Does.EndWith($": {_his}*"));
    }

    [Test, Order(7)]
    public void ADeletedCalendarsOrTerminalsTabListsNoRowAfterOdswiez()
    {
        var calendars = _proxy.GetService<ICalendarProxyService>();
        int calendar = calendars.Add(new Calendar { Name = "Kal C", Year = 2026, NumberOfYears = 1 });
        var terminals = _proxy.GetService<ITerminalProxyService>();
        int terminal = terminals.Add(new Terminal { Name = "Magazyn", IsActive = true });
        var tree = Open();
        var calendarTab = DoubleClick(tree, (typeof(IRootCalendarsTreeNodeView), null), (typeof(ICalendarTreeNodeView), calendar));
        var terminalTab = DoubleClick(tree, (typeof(IRootTerminalsTreeNodeView), null), (typeof(ITerminalTreeNodeView), terminal));

        // Deleted while their tabs are still open. The refreshes below must then drop the rows but
        // keep the captions.
        calendars.Delete(calendars.GetById(calendar), false, true);
        terminals.Delete(terminals.GetById(terminal), false, true);
        ((dynamic)calendarTab).OnRefreshCommand();
        ((dynamic)terminalTab).OnRefreshCommand();
        Assert.That(Shown(calendarTab), Is.EqualTo("Kal C (2026): "));
        Assert.That(Shown(terminalTab), Is.EqualTo("Magazyn: "));
    }

    [Test, Order(8)]
    public void ADeletedEmployeesOwnTabListsNoRowAfterOdswiez()
    {
        var employees = _proxy.GetService<IEmployeeProxyService>();
        // Added to Hala B so that the employee is reachable by the group path used below.
        int zajac = employees.Add(new Employee { FirstName = "Olga", LastName = "Zając", GroupID = _halaB });
        var tree = Open();
        var tab = DoubleClick(tree, (typeof(IRootGroupsTreeNodeView), null), (typeof(IGroupTreeNodeView), _halaB), (typeof(IEmployeeTreeNodeView), zajac));

        employees.Delete(employees.GetById(zajac), false, true);
        ((dynamic)tab).OnRefreshCommand();
        Assert.That(Shown(tab), Is.EqualTo("Zając Olga: "));
        // A new tree built after the deletion, whose deleted-employees node can contain the
        // employee.
        tree = Open();
        var deleted = DoubleClick(tree, (typeof(IRootGroupsTreeNodeView), null), (typeof(IDeletedEmployeesGroupTreeNodeView), 0), (typeof(IDeletedEmployeeTreeNodeView), zajac));
        ((dynamic)deleted).OnRefreshCommand();
        // In the deleted-employees path the same record is listed and selected again after a
        // refresh.
        Assert.That(Shown(deleted), Is.EqualTo($"Zając Olga: {zajac}*"));
    }

    /// <summary>
    /// Reuses the dialog handling of the base loader, including the Dialogs queue, and adds
    /// tracking of the front document.
    /// </summary>
    class Loader : WorkCalendars.WorkCalendarPresentersTests.Loader
    {
        /// <summary>The document last opened or brought to the front.</summary>
        public IBaseViewPresenter Front;

        public override void LoadDocument(IBaseViewPresenter p)
        {
            Front = p;
            // Records the presenter before creating and opening its view.
            TestApp.Open(p, CreateView(p));
        }

        /// <summary>
        /// Only records the presenter. No new view is created for a document that is already open.
        /// </summary>
        public override void BringViewToFront(IBaseViewPresenter p) => Front = p;
    }
}
