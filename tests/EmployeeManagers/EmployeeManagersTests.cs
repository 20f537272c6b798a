/*
 * Opens the edit dialog of the first of three seeded employees. Through the dialog's manager and
 * subordinate child lists it picks one other employee in the selector for each role. It then
 * checks what the selector offered and what the database and the manager list hold. The Loader
 * fills both the edit view and every selector it opens, and the Pick field tells the selector
 * branch which row to check, so Pick must be set before each assign command.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Employee;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.EmployeeManagers;

/// <summary>Managers and subordinates assigned in the employee edit dialog through the employee selector, with the real views.</summary>
public class EmployeeManagersTests
{
    [Test]
    public void TheSelectedEmployeesBecomeManagerAndSubordinate()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i16_managers", ld);
        var px = sc.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
        // Each employee's DaldefenID equals its first name; ids keeps their order, and the first
        // one is edited.
        int[] ids = new[] { "Adam", "Beata", "Celina" }.Select(n => px.Add(new Employee { DaldefenID = n, FirstName = n, LastName = "K" })).ToArray();
        TestApp.RegisterPresenters(sc);

        // The first employee's ID is passed both as the presenter key and in EditViewParameters.
        EmployeeEditViewPresenter.PresenterCreatorCallback(sc, ids[0].ToString()).ShowDialog(r => { }, new EditViewParameters { Id = ids[0] });

        // The selector is expected to leave out the employee being edited.
        Assert.That(ld.Offered, Is.EqualTo(new[] { "Beata", "Celina" }));
        // These links are stored even though Fill never presses OK on the edit view.
        Assert.That(px.GetManagers(ids[0]).Select(e => e.ID), Is.EqualTo(new[] { ids[1] }));
        Assert.That(px.GetSubordinates(ids[0]).Select(e => e.ID), Is.EqualTo(new[] { ids[2] }));
        Assert.That(ld.Managers, Is.EqualTo(new[] { "Beata" }));
    }

    class Loader : TestViewLoader
    {
        public string Pick;
        public IEnumerable<string> Offered, Managers;

        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic presenter = p;
            if (p is IEmployeeSelectorViewPresenter)
            {
                dynamic selector = Load(p, new EmployeeSelectorView());
                // Offered records the rows the selector showed, and exactly one row must match
                // Pick.
                var rows = ((IEnumerable<CheckableEmployee>)selector.DataSource).ToList();
                Offered = rows.Select(e => e.DaldefenID).ToList();
                rows.Single(e => e.DaldefenID == Pick).Selected = true;
                presenter.OnOkCommand();
                return;
            }

            dynamic view = Load(p, new EmployeeEditView());
            // Pick is set before each assign because the assign command opens the selector, which
            // reenters Fill and reads it.
            Pick = "Beata";
            ((dynamic)view.GetChildView(typeof(IEmployeeManagerAssignedListView)).EventsHandler).OnAssignCommand();
            Pick = "Celina";
            ((dynamic)view.GetChildView(typeof(IEmployeeSubordinateAssignedListView)).EventsHandler).OnAssignCommand();
            // This is read after both assigns and shows that the subordinate pick did not land in
            // the manager list.
            Managers = ((IEnumerable<CheckableEmployee>)view.GetChildView(typeof(IEmployeeManagerAssignedListView)).DataSource).Select(e => e.DaldefenID).ToList();
        }
    }
}
