/*
 * Exercises the event log presenters with their real Windows Forms views over one database that is
 * built once for the fixture. CreateDatabase seeds one group, one employee and the stored event
 * type with code 0. Every test then adds its own entries through Log, so entries from earlier
 * tests stay stored, and each test keeps apart from the others through its own month ranges, fresh
 * IDs or the monitor's clear command. Show pairs a presenter with a newly created view so a test
 * can call the presenter's commands directly. The Loader answers document loads with a
 * master-details view.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Synchronization;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.EventLog;

/// <summary>The event log and its monitor with their real views over a fresh database.</summary>
[TestFixture]
public class EventLogTests
{
    /// <summary>
    /// Shared by all tests and set once in CreateDatabase.
    /// </summary>
    ServiceContainer _sc;
    IEventLogEntryProxyService _log;
    int _employee, _eventType;

    [OneTimeSetUp]
    public void CreateDatabase()
    {
        _sc = TestApp.Start("daldefen_i12_log", new Loader());
        var proxy = _sc.GetService<IServerProxy>();
        int group = proxy.GetService<IGroupProxyService>().Add(new Group { Name = "G" });
        _employee = proxy.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak", GroupID = group });
        // The type with code 0 is taken from the types already stored, not created here.
        _eventType = proxy.GetService<IEventTypeProxyService>().GetAll().First(t => t.Code == 0).ID;
        _log = proxy.GetService<IEventLogEntryProxyService>();
        TestApp.RegisterPresenters(_sc);
    }

    /// <summary>
    /// Adds an entry for the seeded employee and type at the given time and returns its new ID.
    /// </summary>
    int Log(DateTime at) => _log.Add(new EventLogEntry { EmployeeID = _employee, EventTypeID = _eventType, LoggedOn = at });

    /// <summary>
    /// Creates an instance of viewType, opens the presenter with it, and casts the result back to
    /// the concrete presenter type.
    /// </summary>
    static T Show<T>(IViewPresenter p, Type viewType) where T : IViewPresenter => (T)TestApp.Open(p, Activator.CreateInstance(viewType));

    [Test]
    public void DeletedEntryStaysMarked_UndeleteAcceptAndMonthRange()
    {
        // The two entries are a month apart; only the first falls in the month range chosen below.
        int march = Log(new DateTime(2026, 3, 2, 7, 55, 0));
        Log(new DateTime(2026, 4, 1, 8, 0, 0));
        var pm = _sc.GetService<IViewPresenterManager>();
        var list = Show<EventLogEntryListViewPresenter>(pm.CreatePresenterInstance<IEventLogEntryListViewPresenter>(), typeof(EventLogEntryListView));
        list.RefreshView();
        dynamic view = list.View;
        // The range is set on the view first, because OnChangeDateRangeCommand applies the range
        // the view holds.
        view.LastSelectedDateRange = new EmployeeWorkHistoryDateRange(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), EmployeeWorkHistoryDateRangeType.Month, 2026);
        list.OnChangeDateRangeCommand();
        Assert.That(list.Entities.Select(e => e.ID), Is.EqualTo(new[] { march }));

        // Delete marks the entry instead of removing it: both the stored entry and the single row
        // in the view report IsDeleted.
        list.OnDeleteCommand();
        Assert.That(_log.GetById(march).IsDeleted && ((System.Collections.Generic.List<EventLogEntry>)view.EventLogListSource).Single().IsDeleted, Is.True);
        // Undelete and accept act on the same selected entry; the stored record ends undeleted,
        // accepted and updated by the operator with ID 1.
        list.OnUndelEventLogCommand();
        list.OnAcceptCommand();
        EventLogEntry stored = _log.GetById(march);
        Assert.That((stored.IsDeleted, (AcceptanceStatusType)stored.AcceptanceStatus, stored.ModificationInfo.UpdatedBy), Is.EqualTo((false, AcceptanceStatusType.Accepted, (int?)1)), "changed by the admin");
        Assert.That(((System.Collections.Generic.List<EventLogEntry>)view.EventLogListSource).Single().AcceptanceStatusDisplayName, Is.EqualTo(AcceptanceStatusType.Accepted.DisplayName()));
    }

    [Test]
    public void TreeMonthListKeepsTheMonthsEntries_HistoryTabOnlyItsEmployees()
    {
        int september = Log(new DateTime(2026, 9, 1, 8, 0, 0));
        var list = Show<EventLogEntryListViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryListViewPresenter>(), typeof(EventLogEntryListView));
        // Month builds filter parameters over the whole month, up to its last second, with the
        // given parameter type and ID.
        EventLogEntryMasterDetailsViewParameters Month(MasterDetailsViewParametersType type, int id) =>
            new EventLogEntryMasterDetailsViewParameters(new DateTime(2026, 9, 1), new DateTime(2026, 9, 30, 23, 59, 59)) { ParametersType = type, Id = id };
        // Three filters: by the ID 20269, by the seeded employee, and by an employee ID that has
        // no entries, which must list nothing.
        foreach (var (parameters, expected) in new[] { (Month(MasterDetailsViewParametersType.FilterId, 20269), new[] { september }),
            (Month(MasterDetailsViewParametersType.ById, _employee), new[] { september }), (Month(MasterDetailsViewParametersType.ById, _employee + 1), new int[0]) })
        {
            list.Filter = parameters;
            list.RefreshView();
            Assert.That(list.Entities.Select(e => e.ID), Is.EqualTo(expected));
        }
        ((dynamic)list.View).LastSelectedDateRange = new EmployeeWorkHistoryDateRange(new DateTime(2026, 9, 1), new DateTime(2026, 9, 30), EmployeeWorkHistoryDateRangeType.Month, 2026);
        list.OnChangeDateRangeCommand();
        Assert.That(list.Entities, Is.Empty, "a range chosen in another employee's history");
    }

    [Test]
    public void EditDialog_StoresTheOperatorWhoChangedTheEntry()
    {
        int id = Log(new DateTime(2026, 7, 1, 8, 0, 0));
        var edit = Show<EventLogEntryEditViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryEditViewPresenter>(id.ToString()), typeof(EventLogEntryEditView));
        // The entry is loaded and shown before OK; saving it records the operator with ID 1 as
        // UpdatedBy.
        edit.GetDataFromDatasource();
        edit.FillView();
        edit.OnOkCommand();
        Assert.That(_log.GetById(id).ModificationInfo.UpdatedBy, Is.EqualTo(1));
    }

    [Test]
    public void AddDialog_RefusesAnEntryWithoutEmployeeTypeOrTime()
    {
        var add = Show<EventLogEntryAddViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddViewPresenter>(), typeof(EventLogEntryAddView));
        int before = _log.GetAll().Count;
        // OK on an empty form must leave AddedRowId at 0 and the number of stored entries
        // unchanged.
        add.FillView();
        add.OnOkCommand();
        Assert.That((add.AddedRowId, _log.GetAll().Count), Is.EqualTo((0, before)));
    }

    [Test]
    public void MonitorCleared_ShowsOnlyEntriesLoggedAfterwards()
    {
        // An entry logged a minute earlier makes the monitor non-empty before it is cleared.
        Log(DateTime.Now.AddMinutes(-1));
        var monitor = Show<EventLogEntryMonitorListViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorListViewPresenter>(), typeof(EventLogEntryMonitorListView));
        monitor.RefreshView();
        Assert.That(monitor.Entities, Is.Not.Empty);
        // After clearing, a refresh lists only the entry logged later, although the older one is
        // still stored.
        monitor.OnClearEventLogCommand();
        int later = Log(DateTime.Now);
        monitor.RefreshView();
        Assert.That(monitor.Entities.Select(e => e.ID), Is.EqualTo(new[] { later }));
    }

    [Test]
    public void OpenMonitor_ShowsAnEntryLoggedAfterItOpened_WithoutRefresh()
    {
        // The notifier watches the same log service and is stopped in finally, so it does not keep
        // running into later tests.
        EventLogChangesNotifier.Init(_log);
        EventLogChangesNotifier.Instance.Start();
        try
        {
            var monitor = Show<EventLogEntryMonitorListViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorListViewPresenter>(), typeof(EventLogEntryMonitorListView));
            monitor.RefreshView();
            int read = Log(DateTime.Now);
            // DoEvents is reached by reflection and pumped up to 50 times, 100 ms apart (about 5
            // seconds), so the notifier's update can reach the view without RefreshView.
            var doEvents = Type.GetType("System.Windows.Forms.Application, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetMethod("DoEvents");
            Func<bool> shown = () => ((System.Collections.Generic.List<EventLogEntry>)((dynamic)monitor.View).EventLogListSource).Any(e => e.ID == read);
            for (int i = 0; i < 50 && !shown(); i++)
            {
                doEvents.Invoke(null, null);
                System.Threading.Thread.Sleep(100);
            }
            Assert.That(shown(), Is.True);
        }
        finally
        {
            EventLogChangesNotifier.Instance.Stop();
        }
    }

    [Test]
    public void MonitorFilledWhileNotifierReportsTheSameEntries_ListsEachOnce()
    {
        var monitor = Show<EventLogEntryMonitorListViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorListViewPresenter>(), typeof(EventLogEntryMonitorListView));
        // Clearing first leaves only the two entries logged next.
        monitor.OnClearEventLogCommand();
        var logged = new[] { Log(DateTime.Now), Log(DateTime.Now) }.Select(_log.GetById).ToList();
        // Update runs on another thread with the same two entries that RefreshView then loads, so
        // both paths report them; Join waits at most 2 seconds.
        var notifier = new System.Threading.Thread(() => monitor.Update(logged));
        notifier.Start();
        notifier.Join(2000);
        monitor.RefreshView();
        var doEvents = Type.GetType("System.Windows.Forms.Application, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetMethod("DoEvents");
        // Ten pump turns let queued updates land; EquivalentTo with the two IDs fails if either
        // one is listed twice.
        for (int i = 0; i < 10; i++, System.Threading.Thread.Sleep(100))
            doEvents.Invoke(null, null);
        Assert.That(((System.Collections.Generic.List<EventLogEntry>)((dynamic)monitor.View).EventLogListSource).Select(e => e.ID), Is.EquivalentTo(logged.Select(e => e.ID)));
    }

    [Test]
    public void SerialAdd_RefusesAnEntryWithoutTypeOrDate_AddsItToTheCheckedEmployees()
    {
        var employees = _sc.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
        // A second employee in the same group, so that checking all employees covers both.
        int other = employees.Add(new Employee { DaldefenID = "2", FirstName = "Anna", LastName = "Lis", GroupID = employees.GetById(_employee).GroupID });
        var add = Show<EventLogEntryAddSerialViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddSerialViewPresenter>(), typeof(EventLogEntryAddSerialView));
        // The seeded employee's ID is the preselection that SelectedEmployeeIds must report.
        add.ShowDialog(r => { }, new[] { _employee });
        add.FillView();
        dynamic view = add.View;
        Assert.That(view.SelectedEmployeeIds, Is.EqualTo(new[] { _employee }));
        int before = _log.GetAll().Count;
        // With no date, time or type set, OK must add nothing.
        add.OnOkCommand();
        Assert.That(_log.GetAll().Count, Is.EqualTo(before));

        var at = new DateTime(2026, 5, 4, 7, 45, 0);
        // Date and time come from separate editors and are both set from the same value, so the
        // stored LoggedOn must equal it.
        view.Controls.Find("dateEditLoggedOn", true)[0].EditValue = at.Date;
        view.Controls.Find("timeEditLoggedOn", true)[0].Time = at;
        view.Controls.Find("lueEventTypes", true)[0].EditValue = _eventType;
        // CheckAll selects both employees, so one entry is expected for each.
        view.Controls.Find("lueEmployees", true)[0].CheckAll();
        add.OnOkCommand();
        Assert.That(_log.GetAll().Where(e => e.LoggedOn == at).Select(e => e.EmployeeID), Is.EquivalentTo(new[] { _employee, other }));
    }

    [Test]
    public void EventsWaitingToAccept_ListOnlyThem_AcceptStoresTheStatus()
    {
        // One pending entry and one added through Log; only the pending one may appear in the
        // waiting list.
        int waiting = _log.Add(new EventLogEntry { EmployeeID = _employee, EventTypeID = _eventType, LoggedOn = new DateTime(2026, 6, 1, 8, 0, 0), AcceptanceStatus = (int)AcceptanceStatusType.Pending });
        Log(new DateTime(2026, 6, 1, 16, 0, 0));
        ((Dratara.Daldefen.Application.Views.MainView.IMainViewEvents)Dratara.Daldefen.Application.Presenters.MainView.MainViewPresenter.PresenterCreatorCallback(_sc, null)).OnShowAllEventsWaitingToAcceptCommand();
        dynamic list = ((dynamic)_sc.GetService<IViewPresenterManager>().GetPresenterInstance<IEventLogEntryMasterDetailsViewPresenter>("EventsWaitingToAccept").View).ListView;
        Assert.That(((System.Collections.Generic.List<EventLogEntry>)list.EventLogListSource).Select(e => e.ID), Is.EqualTo(new[] { waiting }));

        // Accept acts on the list's selected entry, the only one shown.
        list.OnAcceptCommand();
        Assert.That((AcceptanceStatusType)_log.GetById(waiting).AcceptanceStatus, Is.EqualTo(AcceptanceStatusType.Accepted));
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// Every document load opens a master-details view for the presenter and raises its
        /// OnLoaded event.
        /// </summary>
        public override void LoadDocument(IBaseViewPresenter presenter) => ((IBaseViewEvents)TestApp.Open(presenter, new EventLogEntryMasterDetailsView())).OnLoaded();
    }
}
