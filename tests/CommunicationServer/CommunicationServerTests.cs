/*
 * Tests communication server handling against a separately started server process reached on a
 * free local port. Start launches the app on its own database, registers the presenters and starts
 * that process, and Stop kills it, so all three tests share one server process and one database.
 * The add dialog test drives the real view and checks validation and connection messages. The
 * status test registers this fixture as an observer of the status notifier and collects reported
 * states through a blocking queue. The processes test adds processes through the loader's edit
 * dialog, starts one and reads the log tab.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer;
using Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServerProccess;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Synchronization;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Domain.Communication.Entities;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;
using Server = Dratara.Domain.Communication.Entities.CommunicationServer;

namespace Daldefen.Tests.CommunicationServers;

/// <summary>
/// Communication servers against the stand-in (stubs/CommunicationServer) through the program's
/// channel: the add dialog with its real view, the status monitor, a process started.
/// </summary>
[TestFixture]
public class CommunicationServerTests : ICommunicationServerStatusObserver
{
    ServiceContainer _sc;
    IServerProxy _proxy;
    Process _stub;
    int _port;
    /// <summary>
    /// Bridges Update, which the notifier calls, and the test thread, which waits on TryTake with a
    /// timeout.
    /// </summary>
    readonly BlockingCollection<CommunicationServerStatus> _states = new();

    [OneTimeSetUp]
    public void Start()
    {
        _sc = TestApp.Start("daldefen_i12_comm", new Loader());
        _proxy = _sc.GetService<IServerProxy>();
        TestApp.RegisterPresenters(_sc);
        _port = FreePort();
        // The server process gets the port and the database name, so it serves the same database
        // the tests write to.
        _stub = Stub("CommunicationServer.exe", _port + " daldefen_i12_comm");
    }

    [OneTimeTearDown]
    public void Stop() => _stub.Kill();

    /// <summary>
    /// Opens the presenter with a new real view and returns that view cast back to T.
    /// </summary>
    static T Show<T>(IViewPresenter p) where T : new() => (T)(object)Open(p, new T()).View;

    /// <summary>
    /// Searches child controls recursively and takes the first lblError, so the view must contain
    /// one.
    /// </summary>
    static string Message(object view) => ((dynamic)view).Controls.Find("lblError", true)[0].Text;

    [Test]
    public void AddDialog_RefusesANumberAsAddress_TestsTheConnection_SavesTheName()
    {
        var pm = _sc.GetService<IViewPresenterManager>();
        var add = (CommunicationServerAddViewPresenter)pm.CreatePresenterInstance<ICommunicationServerAddViewPresenter>();
        dynamic view = Show<CommunicationServerAddView>(add);
        add.FillView();
        void Set(string name, object value) => view.Controls.Find(name, true)[0].EditValue = value;
        Set("txtName", "Serwer 1");
        // An address that is only a number must be refused on OK, so no row is added and
        // AddedRowId stays 0.
        Set("txtAddress", "9090");
        Set("spinPort", _port);
        add.OnOkCommand();
        Assert.That(add.AddedRowId, Is.Zero);

        Set("txtAddress", "127.0.0.1");
        add.OnTestConnectionCommand();
        // Only the server process on _port answers, and its reply must name this test database.
        Assert.That(Message(view), Does.Contain("odpowiada: wersja ").And.Contain("baza danych daldefen_i12_comm"));
        // The label must be at least two font heights tall, so that a long message wraps in the
        // dialog instead of being cut.
        Assert.That(Find(view, "lblError").Height, Is.GreaterThanOrEqualTo(2 * Find(view, "lblError").Font.Height)); // two lines in the 480-pixel dialog
        // A new free port has nothing listening on it, so the same test now must report no answer.
        Set("spinPort", FreePort());
        add.OnTestConnectionCommand();
        Assert.That(Message(view), Does.Contain("nie odpowiada"));

        // Back on the server's port and with a valid address, OK must save, and the saved row must
        // hold the name, address and port typed in.
        Set("spinPort", _port);
        add.OnOkCommand();
        Server saved = _proxy.GetService<ICommunicationServerProxyService>().GetById(add.AddedRowId);
        Assert.That((saved.Name, saved.ServiceAddress, saved.ServicePort), Is.EqualTo(("Serwer 1", "127.0.0.1", _port)));
    }

    /// <summary>
    /// Observer callback from the notifier; it only queues the state, so assertions stay on the
    /// test thread.
    /// </summary>
    public void Update(CommunicationServerStatus status) => _states.Add(status);

    [Test]
    public void StatusMonitor_ServerOfThisDatabaseIsAvailable_WrongPortIsNot()
    {
        var servers = _proxy.GetService<ICommunicationServerProxyService>();
        int good = servers.Add(new Server { Name = "A", ServiceAddress = "127.0.0.1", ServicePort = _port, IsActive = true });
        int bad = servers.Add(new Server { Name = "B", ServiceAddress = "127.0.0.1", ServicePort = FreePort(), IsActive = true });
        // The notifier is a single shared instance; Init gives it the channel manager, the server
        // list and the system parameters before it starts.
        DaldefenCommunicationServerStatusNotifier.Init(_proxy.GetService<ICommunicationServiceChannelManger>(), servers, _proxy.GetService<ISystemParametersService>());
        DaldefenCommunicationServerStatusNotifier.Instance.RegisterObserver(this);
        DaldefenCommunicationServerStatusNotifier.Instance.StartAsync();
        try
        {
            var seen = new System.Collections.Generic.Dictionary<int, CommunicationServerStatus>();
            // Reads states until both servers have reported or no state arrives within 7 s. On a
            // timeout the missing key makes the indexer on the next lines throw, which fails the
            // test.
            while (!(seen.ContainsKey(good) && seen.ContainsKey(bad)) && _states.TryTake(out var state, 7000))
                seen[state.CommunicationServerData.ID] = state;
            // A server that answers must be available and report working state 1; the other one,
            // on an unused port, must not be available.
            Assert.That(seen[good].ConnectionStatus.IsAvailable && seen[good].CommunicationServerData.WorkingState == 1, Is.True);
            Assert.That(seen[bad].ConnectionStatus.IsAvailable, Is.False);
            // Stopping and starting again must report states once more within 7 s.
            DaldefenCommunicationServerStatusNotifier.Instance.Stop();
            DaldefenCommunicationServerStatusNotifier.Instance.StartAsync();
            Assert.That(_states.TryTake(out _, 7000), Is.True, "the states reported again after a new login");
        }
        finally
        {
            // Unregisters even on failure, so the shared notifier stops calling this fixture after
            // the test.
            DaldefenCommunicationServerStatusNotifier.Instance.UnRegisterObserver(this);
            DaldefenCommunicationServerStatusNotifier.Instance.Stop();
        }
    }

    [Test]
    public void ProcessesTab_AddedProcessesGetTheirCodes_StartedOneRunsAndTheLogTabSaysSo()
    {
        // The server's port is _port, so the started process reaches the running server.
        _proxy.GetService<ICommunicationServerProxyService>().Add(new Server { Name = "C", ServiceAddress = "127.0.0.1", ServicePort = _port });
        var pm = _sc.GetService<IViewPresenterManager>();
        var master = pm.CreatePresenterInstance<ICommunicationServerMasterDetailsViewPresenter>();
        dynamic view = Show<CommunicationServerMasterDetailsView>(master);
        ((dynamic)master).RefreshView();
        var processes = _proxy.GetService<ICommunicationServerProcessProxyService>();
        // Tab 1 makes the processes tab the current details view.
        view.GetTabbedControlGroup().SelectedTabPageIndex = 1;
        dynamic tab = view.CurrentTabDetailsView;
        // Each add opens the process edit dialog, which the loader fills with the name Odczyt and
        // confirms, so two processes are added.
        tab.OnAddCommand();
        tab.OnAddCommand();
        int[] ids = ((System.Collections.IEnumerable)tab.DataSource).Cast<CommunicationServerProcess>().Select(p => p.ID).ToArray();
        // Each process's code must be its own ID as text, e.g. ID 5 gets code "5".
        Assert.That(ids.Select(i => processes.GetById(i).ProcessCode), Is.EqualTo(ids.Select(i => i.ToString())));
        int id = ids[1];

        // The process with the second ID is the one expected to become active.
        tab.OnStartProcessCommand();
        Assert.That(Message(tab), Does.Contain("przyjął polecenie"));
        Assert.That(processes.GetById(id).IsActive, Is.True);
        // Tab 2 is the log tab, which must hold exactly one entry, about starting the process
        // named Odczyt.
        view.GetTabbedControlGroup().SelectedTabPageIndex = 2;
        tab = view.CurrentTabDetailsView;
        Assert.That(((System.Collections.IEnumerable)tab.DataSource).Cast<CommunicationServerProcessLog>().Single().Message, Is.EqualTo("Uruchomiono proces Odczyt."));
    }

    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter presenter)
        {
            // Only the process edit dialog is filled here; other dialogs are left unfilled.
            if (!(presenter is ICommunicationServerProcessEditViewPresenter))
                return;
            dynamic view = Load(presenter, new CommunicationServerProcessEditView()), p = presenter;
            Find(view, "txtName").Text = "Odczyt";
            p.OnOkCommand();
        }
    }
}
