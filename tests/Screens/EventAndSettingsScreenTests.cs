/*
 * Drives the event log, communication-server process, application settings and command-state
 * screens through real presenters and WinForms views, against one test database that is created
 * once for the fixture. CreateDatabase starts the app with the Loader below and registers the
 * presenters, and every test shares that container and presenter manager. Each test adds its rows
 * through the Proxy helper, opens a presenter on its view and runs commands. It then reads view
 * properties, or private controls found by name, to check the result. Loader answers only the
 * process edit dialog, by typing a name and pressing OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using NUnit.Framework;

namespace Daldefen.Tests.Screens;

/// <summary>Faults found by trying the event, terminal, operator and option screens as a user.</summary>
[TestFixture]
public class EventAndSettingsScreenTests
{
    /// <summary>
    /// Set once in CreateDatabase and shared by every test in the fixture.
    /// </summary>
    ServiceContainer _sc;
    IViewPresenterManager _pm;

    [OneTimeSetUp]
    public void CreateDatabase()
    {
        // Starts the application on the named database with Loader, which handles the dialogs that
        // presenters open during the tests.
        _sc = TestApp.Start("daldefen_i19_use", new Loader());
        _pm = TestApp.RegisterPresenters(_sc);
    }

    /// <summary>
    /// Looks up a proxy service of type T through the server proxy in the shared container; each
    /// call resolves it again.
    /// </summary>
    T Proxy<T>() where T : class => _sc.GetService<IServerProxy>().GetService<T>();

    [Test]
    public void AddedEntryDeleted_LeavesTheEventLogList()
    {
        var log = Proxy<IEventLogEntryProxyService>();
        // A log entry refers to an employee, so one is added first and its returned ID is used.
        int employee = Proxy<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Jan", LastName = "Kos" });
        // Takes the first event type in the database, so at least one must exist or First throws.
        log.Add(new EventLogEntry { EmployeeID = employee, EventTypeID = Proxy<IEventTypeProxyService>().GetAll().First().ID, LoggedOn = DateTime.Now, IsAdded = true });
        var list = TestApp.Open((EventLogEntryListViewPresenter)_pm.CreatePresenterInstance<IEventLogEntryListViewPresenter>(), new EventLogEntryListView());
        // RefreshView loads the list, so there is a row for OnDeleteCommand to act on.
        list.RefreshView();
        list.OnDeleteCommand();
        // The list source is read through dynamic; being empty means the only entry has left the
        // list.
        Assert.That(((dynamic)list.View).EventLogListSource, Is.Empty);
    }

    [Test]
    public void ProcessAdded_ShowsItsNameInTheList()
    {
        var processes = Proxy<ICommunicationServerProcessProxyService>();
        int server = Proxy<ICommunicationServerProxyService>().Add(new CommunicationServer { Name = "S", ServiceAddress = "127.0.0.1", ServicePort = 9 });
        int id = processes.Add(new CommunicationServerProcess { CommunicationServerID = server, Enable = true });
        // Opening the edit dialog passes control to Loader.LoadViewDialog, which types the name
        // and presses OK; the empty callback ignores the result.
        _pm.CreatePresenterInstance<ICommunicationServerProcessEditViewPresenter>(id.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = id }, null);
        // DisplayName must come back as the name the Loader typed into the dialog.
        Assert.That(processes.GetById(id).DisplayName, Is.EqualTo("Odczyt"));

        object view = new CommunicationServerProcessListView();
        // The view is shown before the list presenter is opened on it.
        TestApp.Show(view);
        TestApp.Open(_pm.CreatePresenterInstance<ICommunicationServerProcessListViewPresenter>(), view);
        // Reads the private toolbar item by field name through reflection; for an enabled process
        // its caption must be the start-process text.
        Assert.That(TestApp.Field(view.GetType(), "_startCommandToolbarItem", view).Caption, Is.EqualTo(Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerLocalization.StartProcessText));
    }

    [Test]
    public void ApplicationSettings_LabelsInPolish()
    {
        object view = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettingsDetailsView();
        TestApp.Open(_pm.CreatePresenterInstance<IApplicationSettingsDetailsViewPresenter>(), view);
        // The checkbox is found by control name, and its label must be the Polish text.
        Assert.That(TestApp.Find(view, "chxCheckAbsenceLimit").Text, Is.EqualTo("Sprawdzaj limity nieobecności"));
    }

    [Test]
    public void CommandStates_TheActivityLogHidesAddAndTheWorkScheduleReportIsEnabledAndOpens()
    {
        // Local helper that shows the view, attaches it to the presenter and calls OnLoaded, then
        // returns the view as dynamic for reading its properties.
        dynamic Load(object presenter, object view) { TestApp.Show(view); ((dynamic)presenter).View = (dynamic)view; ((dynamic)presenter).OnLoaded(); return view; }
        dynamic log = Load(_pm.CreatePresenterInstance<IOperatorActivityLogListViewPresenter>(), new OperatorActivityLogListView());
        // The visibility values are compared as strings: the activity log hides Add and Edit but
        // keeps Delete always visible.
        Assert.That(new[] { log.AddButtonVisibility, log.EditButtonVisibility, log.DeleteButtonVisibility }.Select(v => v.ToString()), Is.EqualTo(new[] { "Never", "Never", "Always" }));

        Proxy<IEmployeeProxyService>().Add(new Employee { DaldefenID = "8", FirstName = "Ewa", LastName = "Lis" });
        dynamic schedule = Load(_pm.CreatePresenterInstance<IWorkScheduleListPresenter>(), new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkScheduleListView());
        // Loading the results must leave the report button enabled.
        TestApp.Find(schedule, "btnGetResults").PerformClick();
        dynamic report = TestApp.Find(schedule, "btnReportGenerator");
        Assert.That(report.Enabled, Is.True);
        // System.Windows.Forms is taken from the loaded assemblies, and its Timer and Application
        // types are reached through reflection.
        var forms = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == "System.Windows.Forms");
        dynamic timer = Activator.CreateInstance(forms.GetType("System.Windows.Forms.Timer"));
        string preview = null;
        timer.Interval = 200;
        // The report opens a modal preview, so PerformClick does not return until that window
        // closes. The timer ticks every 200 ms on the same message loop, finds the preview by its
        // title in OpenForms, records it and closes it, which lets the click return.
        timer.Tick += new EventHandler((s, e) =>
        {
            foreach (dynamic form in (System.Collections.IEnumerable)forms.GetType("System.Windows.Forms.Application").GetProperty("OpenForms").GetValue(null))
                if (form.Text == "Podgląd wydruku") { timer.Stop(); preview = form.Text; form.Close(); return; }
        });
        timer.Start();
        report.PerformClick();
        // If no preview appeared, preview stays null and the assert below fails.
        timer.Stop();
        Assert.That(preview, Is.Not.Null);
    }

    /// <summary>
    /// Fixture dialog loader: only the process edit dialog is handled, and any other dialog returns
    /// at once without calling back.
    /// </summary>
    class Loader : TestViewLoader
    {
        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback c)
        {
            if (!(p is ICommunicationServerProcessEditViewPresenter))
                return;
            // Binds a real edit view to the presenter; presenter is held as dynamic so that
            // OnOkCommand can be called on it.
            dynamic view = Load(p, new CommunicationServerProcessEditView()), presenter = p;
            // This name is what the test later expects as the process's DisplayName.
            TestApp.Find(view, "txtName").Text = "Odczyt";
            presenter.OnOkCommand();
        }
    }
}
