/*
 * Exercises the terminal screens against two helper processes: one that answers as a terminal on a
 * free port, and one that acts as the communication server on another. The first test finds the
 * terminal through the add dialog, tests the connection, saves and edits it, retests once the
 * terminal is gone, and reads its events through the channel dialog. The second test checks that
 * the master–details screen enables edit and delete only for an additional terminal. Loader
 * answers the search dialog by picking the first found terminal, and answers the channel dialog by
 * running its process. TearDown kills whatever processes remain.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Terminal;
using Dratara.Daldefen.Application.Presenters.StandardView.Terminal.TerminalChannel;
using Dratara.Daldefen.Application.Services.Data;
using TerminalEntity = Dratara.Daldefen.Domain.Entities.Terminal;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.Terminals;

/// <summary>
/// A PR602LCD terminal found on the network (stubs/Terminal), tested and added through its real
/// dialog; its events read through the communication server (stubs/CommunicationServer).
/// </summary>
[TestFixture]
public class TerminalTests
{
    /// <summary>
    /// Started per test. TearDown kills and clears them, and a test that kills one itself also sets
    /// it to null.
    /// </summary>
    Process _terminal, _server;

    [TearDown]
    public void Stop()
    {
        _terminal?.Kill();
        _server?.Kill();
        _terminal = _server = null;
    }

    [Test]
    public void FoundTerminal_AnswersTheTest_IsAddedAsPR602LCD_ItsEventsAreRead()
    {
        int terminalPort = FreePort(), serverPort = FreePort();
        // The terminal process gets its port, TAID and name as arguments, and that TAID is what
        // the search must find.
        _terminal = Stub("Terminal.exe", terminalPort + " T0042 Portiernia");
        _server = Stub("CommunicationServer.exe", serverPort + " daldefen_i12_term");
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i12_term", ld);
        var proxy = sc.GetService<IServerProxy>();
        // Registers the communication server at the loopback address on the server process's port,
        // so the channel dialog can reach it.
        proxy.GetService<ICommunicationServerProxyService>().Add(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "S", ServiceAddress = "127.0.0.1", ServicePort = serverPort });
        var pm = TestApp.RegisterPresenters(sc);

        var add = (PR602LCDTerminalAddViewPresenter)pm.CreatePresenterInstance<IPR602LCDTerminalAddViewPresenter>();
        dynamic view = Show(add, new PR602LCDTerminalAddView());
        add.FillView();
        view.Controls.Find("txtName", true)[0].EditValue = "Wejście główne";
        // Opens the search dialog; Loader selects its first row and confirms, which fills in the
        // TAID field.
        add.OnFindTerminals();
        Assert.That(view.Controls.Find("textTaid", true)[0].Text, Is.EqualTo("T0042"));
        add.OnConnectionTest();
        // The expected message includes the terminal process's port, so it depends on the search
        // having found that process.
        Assert.That(view.Controls.Find("lblError", true)[0].Text, Is.EqualTo($"Terminal T0042 (127.0.0.1:{terminalPort}) odpowiada."));
        view.Controls.Find("spinEditTimeToInput", true)[0].EditValue = 15;
        view.Controls.Find("spinEditTimeToClose", true)[0].EditValue = 7;
        add.OnOkCommand();
        TerminalEntity saved = proxy.GetService<ITerminalProxyService>().GetById(add.AddedRowId);
        // All values set in the dialog, plus the found TAID and port, must reach the stored
        // terminal.
        Assert.That((saved.Name, saved.TerminalTAID, saved.TerminalType, saved.CommunicationIPPortNumber, saved.TimeToInput, saved.TimeToClose), Is.EqualTo(("Wejście główne", "T0042", 2, terminalPort, 15, 7)));
        var edit = (PR602LCDTerminalEditViewPresenter)pm.CreatePresenterInstance<IPR602LCDTerminalEditViewPresenter>(saved.ID.ToString());
        dynamic editView = Show(edit, new PR602LCDTerminalEditView());
        // The edit presenter must load its record before FillView copies it into the controls.
        edit.GetDataFromDatasource();
        edit.FillView();
        editView.Controls.Find("spinEditTimeToClose", true)[0].EditValue = 11;
        edit.OnOkCommand();
        // Only TimeToClose was changed, so TimeToInput must keep the 15 set when the terminal was
        // added.
        Assert.That((proxy.GetService<ITerminalProxyService>().GetById(saved.ID).TimeToInput, proxy.GetService<ITerminalProxyService>().GetById(saved.ID).TimeToClose), Is.EqualTo((15, 11)));

        _terminal.Kill();
        _terminal = null;
        // The add presenter is still open, so its connection test is rerun now that the terminal
        // process has stopped.
        add.OnConnectionTest();
        Assert.That(view.Controls.Find("lblError", true)[0].Text, Does.Contain("nie odpowiada"));

        var channel = (TerminalCommunicationChannelViewPresenter)pm.CreatePresenterInstance<ITerminalCommunicationChannelViewPresenter>();
        // Loader runs the channel's process inside ShowDialog, so the log is already filled when
        // ShowDialog returns.
        channel.ShowDialog(r => { }, new Dratara.Daldefen.Application.Presenters.StandardView.Common.TerminalCommunicationChannelViewParameters { Terminals = new() { saved }, OperationType = Dratara.Daldefen.Domain.Enumerations.OperationType.Read });
        // The read result is written into the entity passed in and into the dialog's log box, and
        // both must show zero events.
        Assert.That(saved.CommunicationLogMessage.Single().Item1, Is.EqualTo("Odczytano zdarzeń: 0."));
        Assert.That(((dynamic)channel.View).Controls.Find("richEditControlloginfobox", true)[0].Text, Is.EqualTo("Odczytano zdarzeń: 0."));
    }

    [Test]
    public void TerminalDetails_EnableEditOnlyForAnAdditionalTerminal()
    {
        var sc = TestApp.Start("daldefen_i27_term_details", new Loader());
        TestApp.RegisterPresenters(sc);
        var terminals = sc.GetService<IServerProxy>().GetService<ITerminalProxyService>();
        terminals.Add(new TerminalEntity { Name = "Wejście", TerminalType = 2, IsActive = true });
        terminals.Add(new TerminalEntity { Name = "Dodatkowy", TerminalType = 2, IsActive = true, IsAdditional = true });
        dynamic view = new TerminalMasterDetailsView();
        // Creates the presenter through its creator callback, opens it on the view and loads the
        // two rows.
        TestApp.Open((TerminalMasterDetailsViewPresenter)TerminalMasterDetailsViewPresenter.PresenterCreatorCallback(sc, null), view).RefreshView();
        // The grid and the toolbar are private fields, so they are read by name from the base
        // classes that declare them.
        dynamic grid = TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", view.ListView);
        dynamic toolbar = TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView), "DetailControlToolbar", view.DetailsView);

        var enabled = new System.Collections.Generic.Dictionary<string, bool>();
        // Focusing each row changes the details, and the name shown there identifies which
        // terminal was focused, whatever the row order.
        for (int row = 0; row < 2; row++)
        {
            grid.FocusedRowHandle = row;
            enabled[view.DetailsView.Controls.Find("txtName", true)[0].Text] = toolbar.btnEdit.Enabled && toolbar.btnDelete.Enabled;
        }
        Assert.That(enabled, Is.EqualTo(new System.Collections.Generic.Dictionary<string, bool> { ["Wejście"] = false, ["Dodatkowy"] = true }));
    }

    static object Show(IViewPresenter p, object view)
    {
        // Attaches the view, then shows it inside a BaseControlContainer built by reflection with
        // the view and false as constructor arguments; the view is returned for dynamic use.
        p.View = (IView)view;
        ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), view, false)).Show();
        return view;
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// Callback of the last dialog opened; CloseViewDialog passes the dialog result to it.
        /// </summary>
        DialogResultCallback _callback;

        public override void CloseViewDialog(object result) => _callback(result);

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            _callback = callback;
            if (p is ResearchTerminalListViewPresenter research)
            {
                Show(research, new ResearchTerminalListView());
                research.FillView();
                ((dynamic)research).Parameters[0].Selected = true;
                research.OnOkCommand();
            }
            else if (p is TerminalCommunicationChannelViewPresenter channel)
            {
                Show(channel, new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms.TerminalCommunicationChannelView());
                channel.FillView();
                // Running the process inside the loader makes the read happen before ShowDialog
                // returns.
                channel.Process();
            }
        }
    }
}
