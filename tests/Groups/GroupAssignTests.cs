/*
 * Runs the group list's assign command with the real list view and assign dialog view. An employee
 * starts in group B, and the list selects group A after a refresh. The loader ticks the dialog's
 * single employee row and presses OK. The employee must then belong to A, and the dialog must
 * report one success.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Group;
using Dratara.Daldefen.Application.Presenters.StandardView.GroupAssignEmployee;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Groups;

/// <summary>The group list's Assign through the real list and assign dialog.</summary>
public class GroupAssignTests
{
    [Test]
    public void AssignMovesTheCheckedEmployeeIntoTheSelectedGroup()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_i16_groups", ld);
        var px = sc.GetService<IServerProxy>();
        int a = px.GetService<IGroupProxyService>().Add(new Group { Name = "A" });
        int b = px.GetService<IGroupProxyService>().Add(new Group { Name = "B" });
        int e = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak", GroupID = b });
        var pm = TestApp.RegisterPresenters(sc);
        var list = TestApp.Open((GroupListViewPresenter)pm.CreatePresenterInstance<IGroupListViewPresenter>(), new GroupListView());
        list.RefreshView();
        // Group A is the selected row after the refresh, so it is the assign target.
        Assert.That(list.SelectedRowId, Is.EqualTo(a));
        list.OnAssignCommand();

        // Exactly one dialog result, a success, was passed back.
        Assert.That(ld.DialogResults, Is.EqualTo(new object[] { AssignViewDialogResult.Success }));
        Assert.That(px.GetService<IEmployeeProxyService>().GetById(e).GroupID, Is.EqualTo(a));
    }

    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new GroupAssignEmployeeView()), presenter = p;
            ((IEnumerable<CheckableEmployee>)view.DataSource).Single().Selected = true;
            presenter.OnOkCommand();
        }
    }
}
