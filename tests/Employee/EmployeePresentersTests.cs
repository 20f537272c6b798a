/*
 * Tests the employee list and add presenters with their real views. The loader drives the add
 * dialog when the list's add command opens it: an OK with empty fields, then the fields filled and
 * OK again. The list must then show the new employee selected, and be empty after delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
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
        var sc = TestApp.Start("daldefen_emp", ld);
        ld.GroupId = sc.GetService<IServerProxy>().GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
        var pm = TestApp.RegisterPresenters(sc);
        var list = TestApp.Open((EmployeeListViewPresenter)pm.CreatePresenterInstance<IEmployeeListViewPresenter>(), new EmployeeListView());
        list.RefreshView();
        list.OnAddCommand();
        // One result only: the OK with empty fields must not close the dialog.
        Assert.That(ld.Results, Is.EqualTo(new object[] { AddViewDialogResult.Success }));
        // After the add, the selected row must be the new employee.
        Assert.That(list.Entities.Single(e => e.ID == list.SelectedRowId).UserFriendlyName, Is.EqualTo("Nowak Jan"));

        list.OnDeleteCommand();
        // The delete only shows after a refresh.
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
            // The view is set on the presenter before OnLoaded, which fills it.
            p.View = view;
            var events = (IEmployeeAddViewEvents)p;
            events.OnLoaded();
            // The OK with empty fields is expected to produce no result.
            events.OnOkCommand();
            foreach (var field in new Dictionary<string, object> { ["txtDaldefenID"] = "7", ["txtFirstName"] = "Jan", ["txtLastName"] = "Nowak", ["lueGroup"] = GroupId })
                view.Controls.Find(field.Key, true)[0].EditValue = field.Value;
            events.OnOkCommand();
        }

        /// <summary>
        /// Records the result and passes it on, so the list presenter goes on as after a real
        /// dialog.
        /// </summary>
        public override void CloseViewDialog(object result) { Results.Add(result); _callback(result); }
    }
}
