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

namespace Daldefen.Tests.UseCheck;

/// <summary>Faults found by trying the event, terminal, operator and option screens as a user.</summary>
[TestFixture]
public class UseCheckTests
{
    ServiceContainer _sc;
    IViewPresenterManager _pm;

    [OneTimeSetUp]
    public void CreateDatabase()
    {
        _sc = TestApp.Start("daldefen_i19_use", new Loader());
        _pm = TestApp.RegisterPresenters(_sc);
    }

    T Proxy<T>() where T : class => _sc.GetService<IServerProxy>().GetService<T>();

    [Test]
    public void AddedEntryDeleted_LeavesTheEventLogList()
    {
        var log = Proxy<IEventLogEntryProxyService>();
        int employee = Proxy<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Jan", LastName = "Kos" });
        log.Add(new EventLogEntry { EmployeeID = employee, EventTypeID = Proxy<IEventTypeProxyService>().GetAll().First().ID, LoggedOn = DateTime.Now, IsAdded = true });
        var list = TestApp.Open((EventLogEntryListViewPresenter)_pm.CreatePresenterInstance<IEventLogEntryListViewPresenter>(), new EventLogEntryListView());
        list.RefreshView();
        list.OnDeleteCommand();
        Assert.That(((dynamic)list.View).EventLogListSource, Is.Empty);
    }

    [Test]
    public void ProcessAdded_ShowsItsNameInTheList()
    {
        var processes = Proxy<ICommunicationServerProcessProxyService>();
        int server = Proxy<ICommunicationServerProxyService>().Add(new CommunicationServer { Name = "S", ServiceAddress = "127.0.0.1", ServicePort = 9 });
        int id = processes.Add(new CommunicationServerProcess { CommunicationServerID = server, Enable = true });
        _pm.CreatePresenterInstance<ICommunicationServerProcessEditViewPresenter>(id.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = id }, null);
        Assert.That(processes.GetById(id).DisplayName, Is.EqualTo("Odczyt"));

        object view = new CommunicationServerProcessListView();
        TestApp.Show(view);
        TestApp.Open(_pm.CreatePresenterInstance<ICommunicationServerProcessListViewPresenter>(), view);
        Assert.That(TestApp.Field(view.GetType(), "_startCommandToolbarItem", view).Caption, Is.EqualTo(Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerLocalization.StartProcessText));
    }

    [Test]
    public void ApplicationSettings_LabelsInPolish()
    {
        object view = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettingsDetailsView();
        TestApp.Open(_pm.CreatePresenterInstance<IApplicationSettingsDetailsViewPresenter>(), view);
        Assert.That(TestApp.Find(view, "chxCheckAbsenceLimit").Text, Is.EqualTo("Sprawdzaj limity nieobecności"));
    }

    class Loader : TestViewLoader
    {
        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback c)
        {
            if (!(p is ICommunicationServerProcessEditViewPresenter))
                return;
            dynamic view = Load(p, new CommunicationServerProcessEditView()), presenter = p;
            TestApp.Find(view, "txtName").Text = "Odczyt";
            presenter.OnOkCommand();
        }
    }
}
