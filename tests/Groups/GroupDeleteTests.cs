/*
 * Checks group deletion from the list view and from the master-details view, both with real views.
 * The first test shows that a group still referenced by an employee is kept and the refusal
 * appears in the error label. Once that employee is deleted, the same command removes the group
 * and clears the label. The second test focuses the last row, adds a group that sorts first,
 * refreshes, and checks that the details pane shows the focused row and that its delete removes
 * exactly that group.
 */
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Group;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Groups;

/// <summary>The group list with its real view: a group with employees is not deleted, one whose employees are all deleted is; after a refresh the details show the focused group and delete it.</summary>
public class GroupDeleteTests
{
    [Test]
    public void GroupWithEmployeesIsNotDeleted_TheListSaysWhy()
    {
        var sc = TestApp.Start("daldefen_i28_groups", new Loader());
        var px = sc.GetService<IServerProxy>();
        int g = px.GetService<IGroupProxyService>().Add(new Group { Name = "A" });
        // The employee object is kept because Delete below takes the entity, not its id.
        var jan = new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak", GroupID = g };
        px.GetService<IEmployeeProxyService>().Add(jan);
        var list = TestApp.Open((GroupListViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IGroupListViewPresenter>(), new GroupListView());
        list.RefreshView();

        list.OnDeleteCommand();
        Assert.That(px.GetService<IGroupProxyService>().GetById(g), Is.Not.Null);
        // The refusal leaves the group in place and explains it in the list's error label.
        Assert.That(TestApp.Find(list.View, "lblError").Text, Is.EqualTo("Obiektu nie można usunąć, ponieważ są z nim powiązane inne obiekty."));

        // Once its only employee is deleted, the group goes.
        px.GetService<IEmployeeProxyService>().Delete(jan, false, true);
        list.OnDeleteCommand();
        Assert.That(px.GetService<IGroupProxyService>().GetById(g), Is.Null);
        Assert.That(TestApp.Find(list.View, "lblError").Text, Is.Empty, "the delete that succeeds takes the refusal's message away");
    }

    [Test]
    public void AfterRefreshThePaneShowsTheFocusedGroup_ItsDeleteDeletesIt()
    {
        var sc = TestApp.Start("daldefen_i44_groups", new Loader());
        var groups = sc.GetService<IServerProxy>().GetService<IGroupProxyService>();
        groups.Add(new Group { Name = "Magazyn" });
        groups.Add(new Group { Name = "Serwis" });
        TestApp.RegisterPresenters(sc);
        dynamic view = new GroupMasterDetailsView();
        TestApp.Open((GroupMasterDetailsViewPresenter)GroupMasterDetailsViewPresenter.PresenterCreatorCallback(sc, null), view).RefreshView();
        // The private grid is reached by reflection, and MoveLast focuses the last of the two
        // groups.
        TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", view.ListView).MoveLast();
        // Added after focusing, so the refresh must handle a new row sorting ahead of the focused
        // one.
        groups.Add(new Group { Name = "Alfa" });

        view.ListView.OnRefreshCommand(); // Alfa, Magazyn, Serwis: the focus stays on the 2nd row
        string shown = TestApp.Find(view.DetailsView, "txtName").Text;
        // The name is compared with whatever row holds focus, so the check does not depend on
        // which group that is.
        Assert.That(shown, Is.EqualTo(((Group)view.ListView.FocusedRow).Name));
        view.DetailsView.OnDeleteCommand();
        // What remains is the other two of the three names, in name order.
        Assert.That(groups.GetAllAssignedToSpecifiedOperator(1).Select(x => x.Name), Is.EqualTo(new[] { "Alfa", "Magazyn", "Serwis" }.Where(n => n != shown)));
    }

    class Loader : TestViewLoader
    {
    }
}
