/*
 * Covers two paths: the start page's add-connection command, which must save the new connection
 * without changing the current one, and the automatic import notifier's status check after it is
 * re-bound to another database. The fixture is itself the notifier's observer and records only the
 * status code of each update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Synchronization;
using Npgsql;
using NUnit.Framework;

namespace Daldefen.Tests.MainWindow;

/// <summary>
/// The start page's "Dodaj nowe połączenie" adds a connection as System > Dodaj połączenie does and
/// keeps the current one; the automatic import's check after a switch reads the open database's settings.
/// </summary>
[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
public class StartPageConnectionAndImportSwitchTests : IAutomaticImportOfDaldefenEventsObserver
{
    private readonly List<int> _codes = new List<int>();

    /// <summary>
    /// Message and timestamp are ignored; only the order of the codes is checked.
    /// </summary>
    public void Update(int status, string message, DateTime timestamp) => _codes.Add(status);

    [Test]
    public void StartPageLinkAddsTheConnectionAndKeepsTheCurrentOne()
    {
        string other = TestDatabase.Create("daldefen_start_b"), file = Path.GetTempFileName();
        var loader = new WorkCalendars.WorkCalendarPresentersTests.Loader();
        ServiceContainer services = TestApp.Start("daldefen_start_a", loader);
        var dataSources = new DataSourceService(file);
        // A current data source is set first so the test can show that the add command leaves it
        // in place.
        dataSources.AddDataSource("Host=127.0.0.1;Database=daldefen_start_a");
        dataSources.SetCurrentDataSource(dataSources.GetDataSources()[0]);
        services.AddService<IDataSourceService>(dataSources);
        var pm = TestApp.RegisterPresenters(services);
        pm.CreatePresenterInstance<IMainViewPresenter>();
        var b = new NpgsqlConnectionStringBuilder(other);
        // Same dialog filling as the System menu's add-connection test, pointing the new entry at
        // the second database.
        loader.Dialogs.Enqueue(v =>
        {
            TestApp.Find(v, "txtHost").Text = b.Host; TestApp.Find(v, "spinPort").Value = b.Port;
            TestApp.Find(v, "txtDatabase").Text = b.Database; TestApp.Find(v, "txtUserName").Text = b.Username; TestApp.Find(v, "txtPassword").Text = b.Password;
        });

        ((StartPageViewPresenter)StartPageViewPresenter.ControllerCreatorCallback(services, null)).OnAddNewConnectionCommand();

        Assert.That(File.ReadAllText(file), Does.Contain("Database=daldefen_start_b"));
        Assert.That(dataSources.CurrentDataSource.Name, Is.EqualTo("daldefen_start_a"));
        File.Delete(file);
    }

    [Test]
    public void ImportCheckAfterASwitchReadsTheOpenDatabasesSettings()
    {
        ServiceContainer first = TestApp.Start("daldefen_import_a");
        var settings = first.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>();
        // Only the first database gets import enabled and a schedule; the second keeps whatever
        // TestApp.Start leaves there.
        settings.SetValue("AutomaticImportOfDaldefenEvents", "True");
        settings.SetValue("ScheduleAutomaticImportOfDaldefenEvents", "3");
        ServiceContainer second = TestApp.Start("daldefen_import_b");
        // The check is private, so it is invoked by reflection on the singleton instance.
        var check = typeof(AutomaticImportOfDaldefenEventNotifier).GetMethod("CheckSynchronizationProcessStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        AutomaticImportOfDaldefenEventNotifier.Instance.RegisterObserver(this);
        try
        {
            // Init re-binds the shared notifier; the service container is passed as its proxy.
            AutomaticImportOfDaldefenEventNotifier.Init((IServerProxy)first);
            check.Invoke(AutomaticImportOfDaldefenEventNotifier.Instance, null);
            AutomaticImportOfDaldefenEventNotifier.Init((IServerProxy)second);
            check.Invoke(AutomaticImportOfDaldefenEventNotifier.Instance, null);
            // Codes from both checks accumulate in one list in call order, so the whole sequence
            // must match.
            Assert.That(_codes, Is.EqualTo(new[] { 10, 7, 9 }));
        }
        finally
        {
            AutomaticImportOfDaldefenEventNotifier.Instance.UnRegisterObserver(this);
            // Unregistering and Init(null) leave the shared singleton without this observer or
            // proxy for later tests.
            AutomaticImportOfDaldefenEventNotifier.Init(null);
        }
    }
}
