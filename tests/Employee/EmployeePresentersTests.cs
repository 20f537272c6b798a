using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;

namespace Daldefen.Tests.Employees;

/// <summary>The employee presenters as Program.Main registers them, with their real views.</summary>
[TestFixture]
public class EmployeePresentersTests
{
    [Test]
    public void AddedEmployeeShowsInTheListUntilDeleted()
    {
        var ld = new Loader();
        var sc = ((App)App.CreateNewApp(s => ld)).ServiceContainer;
        DataServices.Register(sc, TestDatabase.Create("daldefen_emp")).ApplyPendingScripts(null);
        sc.GetService<ISessionService>().LogIn("admin", "admin");
        ld.GroupId = sc.GetService<IServerProxy>().GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
        var pm = sc.GetService<IViewPresenterManager>();
        pm.AddPresenterCreator<IEmployeeListViewPresenter>(EmployeeListViewPresenter.PresenterCreatorCallback);
        pm.AddPresenterCreator<IEmployeeAddViewPresenter>(EmployeeAddViewPresenter.PresenterCreatorCallback);

        var list = (EmployeeListViewPresenter)pm.CreatePresenterInstance<IEmployeeListViewPresenter>();
        list.View = (IView)Activator.CreateInstance(typeof(EmployeeListView));
        ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), list.View, false)).Show();
        list.RefreshView();
        list.OnAddCommand();
        Assert.That(ld.Results, Is.EqualTo(new object[] { AddViewDialogResult.Success }));
        Assert.That(list.Entities.Single(e => e.ID == list.SelectedRowId).UserFriendlyName, Is.EqualTo("Nowak Jan"));

        list.OnDeleteCommand();
        list.RefreshView();
        Assert.That(list.Entities, Is.Empty);
    }

    class Loader : TestViewLoader
    {
        DialogResultCallback _callback;
        public int GroupId;
        public List<object> Results = new();

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            _callback = callback;
            dynamic view = Activator.CreateInstance(typeof(EmployeeAddView));
            p.View = view;
            var events = (IEmployeeAddViewEvents)p;
            events.OnLoaded();
            events.OnOkCommand();
            foreach (var field in new Dictionary<string, object> { ["txtDaldefenID"] = "7", ["txtFirstName"] = "Jan", ["txtLastName"] = "Nowak", ["lueGroup"] = GroupId })
                view.Controls.Find(field.Key, true)[0].EditValue = field.Value;
            events.OnOkCommand();
        }

        public override void CloseViewDialog(object result) { Results.Add(result); _callback(result); }
    }
}
