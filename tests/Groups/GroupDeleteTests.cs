using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Group;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Groups;

/// <summary>The group list with its real view: a group with employees is not deleted, one whose employees are all deleted is.</summary>
public class GroupDeleteTests
{
    [Test]
    public void GroupWithEmployeesIsNotDeleted_TheListSaysWhy()
    {
        var sc = TestApp.Start("daldefen_i28_groups", new Loader());
        var px = sc.GetService<IServerProxy>();
        int g = px.GetService<IGroupProxyService>().Add(new Group { Name = "A" });
        var jan = new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak", GroupID = g };
        px.GetService<IEmployeeProxyService>().Add(jan);
        var list = TestApp.Open((GroupListViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IGroupListViewPresenter>(), new GroupListView());
        list.RefreshView();

        list.OnDeleteCommand();
        Assert.That(px.GetService<IGroupProxyService>().GetById(g), Is.Not.Null);
        Assert.That(TestApp.Find(list.View, "lblError").Text, Is.EqualTo("Obiektu nie można usunąć, ponieważ są z nim powiązane inne obiekty."));

        // Once its only employee is deleted, the group goes.
        px.GetService<IEmployeeProxyService>().Delete(jan, false, true);
        list.OnDeleteCommand();
        Assert.That(px.GetService<IGroupProxyService>().GetById(g), Is.Null);
        Assert.That(TestApp.Find(list.View, "lblError").Text, Is.Empty, "the delete that succeeds takes the refusal's message away");
    }

    class Loader : TestViewLoader
    {
    }
}
