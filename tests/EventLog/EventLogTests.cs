using System;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Synchronization;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;

namespace Daldefen.Tests.EventLog;

/// <summary>The event log and its monitor with their real views over a fresh database.</summary>
[TestFixture]
public class EventLogTests
{
    ServiceContainer _sc;
    IEventLogEntryProxyService _log;
    int _employee, _eventType;

    [OneTimeSetUp]
    public void CreateDatabase()
    {
        _sc = ((App)App.CreateNewApp(s => new Loader())).ServiceContainer;
        Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService = new Dratara.Daldefen.Application.Services.Images.DaldefenImageService(new Dratara.Application.Services.LookAndFeel.LookAndFeelService());
        DataServices.Register(_sc, TestDatabase.Create("daldefen_i12_log")).ApplyPendingScripts(null);
        _sc.GetService<ISessionService>().LogIn("admin", "admin");
        var proxy = _sc.GetService<IServerProxy>();
        int group = proxy.GetService<IGroupProxyService>().Add(new Group { Name = "G" });
        _employee = proxy.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak", GroupID = group });
        _eventType = proxy.GetService<IEventTypeProxyService>().GetAll().First(t => t.Code == 0).ID;
        _log = proxy.GetService<IEventLogEntryProxyService>();
        var pm = _sc.GetService<IViewPresenterManager>();
        pm.AddPresenterCreator<IEventLogEntryListViewPresenter>(EventLogEntryListViewPresenter.PresenterCreatorCallback);
        pm.AddPresenterCreator<IEventLogEntryMonitorListViewPresenter>(EventLogEntryMonitorListViewPresenter.PresenterCreatorCallback);
        pm.AddPresenterCreator<IEventLogEntryAddViewPresenter>(EventLogEntryAddViewPresenter.PresenterCreatorCallback);
    }

    int Log(DateTime at) => _log.Add(new EventLogEntry { EmployeeID = _employee, EventTypeID = _eventType, LoggedOn = at });

    static T Show<T>(IViewPresenter p, Type viewType) where T : IViewPresenter
    {
        var view = (IView)Activator.CreateInstance(viewType);
        p.View = view;
        ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), view, false)).Show();
        return (T)p;
    }

    [Test]
    public void DeletedEntryStaysMarked_UndeleteAcceptAndMonthRange()
    {
        int march = Log(new DateTime(2026, 3, 2, 7, 55, 0));
        Log(new DateTime(2026, 4, 1, 8, 0, 0));
        var pm = _sc.GetService<IViewPresenterManager>();
        var list = Show<EventLogEntryListViewPresenter>(pm.CreatePresenterInstance<IEventLogEntryListViewPresenter>(), typeof(EventLogEntryListView));
        list.RefreshView();
        dynamic view = list.View;
        view.LastSelectedDateRange = new EmployeeWorkHistoryDateRange(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), EmployeeWorkHistoryDateRangeType.Month, 2026);
        list.OnChangeDateRangeCommand();
        Assert.That(list.Entities.Select(e => e.ID), Is.EqualTo(new[] { march }));

        list.OnDeleteCommand();
        Assert.That(_log.GetById(march).IsDeleted && ((System.Collections.Generic.List<EventLogEntry>)view.EventLogListSource).Single().IsDeleted, Is.True);
        list.OnUndelEventLogCommand();
        list.OnAcceptCommand();
        EventLogEntry stored = _log.GetById(march);
        Assert.That((stored.IsDeleted, (AcceptanceStatusType)stored.AcceptanceStatus), Is.EqualTo((false, AcceptanceStatusType.Accepted)));
        Assert.That(((System.Collections.Generic.List<EventLogEntry>)view.EventLogListSource).Single().AcceptanceStatusDisplayName, Is.EqualTo(AcceptanceStatusType.Accepted.DisplayName()));
    }

    [Test]
    public void AddDialog_RefusesAnEntryWithoutEmployeeTypeOrTime()
    {
        var add = Show<EventLogEntryAddViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryAddViewPresenter>(), typeof(EventLogEntryAddView));
        int before = _log.GetAll().Count;
        add.FillView();
        add.OnOkCommand();
        Assert.That((add.AddedRowId, _log.GetAll().Count), Is.EqualTo((0, before)));
    }

    [Test]
    public void MonitorCleared_ShowsOnlyEntriesLoggedAfterwards()
    {
        Log(DateTime.Now.AddMinutes(-1));
        var monitor = Show<EventLogEntryMonitorListViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorListViewPresenter>(), typeof(EventLogEntryMonitorListView));
        monitor.RefreshView();
        Assert.That(monitor.Entities, Is.Not.Empty);
        monitor.OnClearEventLogCommand();
        int later = Log(DateTime.Now);
        monitor.RefreshView();
        Assert.That(monitor.Entities.Select(e => e.ID), Is.EqualTo(new[] { later }));
    }

    [Test]
    public void OpenMonitor_ShowsAnEntryLoggedAfterItOpened_WithoutRefresh()
    {
        EventLogChangesNotifier.Init(_log);
        EventLogChangesNotifier.Instance.Start();
        try
        {
            var monitor = Show<EventLogEntryMonitorListViewPresenter>(_sc.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryMonitorListViewPresenter>(), typeof(EventLogEntryMonitorListView));
            monitor.RefreshView();
            int read = Log(DateTime.Now);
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

    class Loader : TestViewLoader
    {
    }
}
