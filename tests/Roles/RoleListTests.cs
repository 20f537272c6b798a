/*
 * Starts the app on its own database, opens the role list presenter joined to its real view, and
 * tries to delete the row that the refresh selected. The role must still exist and be built in,
 * and the view's error label must carry the refusal text.
 */
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Presentation.WindowsForms.Common;
using NUnit.Framework;

namespace Daldefen.Tests.Roles;

/// <summary>The role list with its real view: the built-in Administrators role is not deleted.</summary>
public class RoleListTests
{
    [Test]
    public void BuiltInRoleIsNotDeleted_TheListSaysWhy()
    {
        var sc = TestApp.Start("daldefen_i28_roles", new Loader());
        var list = TestApp.Open((RoleListViewPresenter)TestApp.RegisterPresenters(sc).CreatePresenterInstance<IRoleListViewPresenter>(), new RoleListView());
        list.RefreshView();
        // The id is read before deleting, so the same role can be looked up afterwards through the
        // proxy service.
        int id = list.SelectedRowId.Value;

        list.OnDeleteCommand();
        Assert.That(sc.GetService<IServerProxy>().GetService<IRoleProxyService>().GetById(id).IsInBuild, Is.True);
        Assert.That(TestApp.Find(list.View, "lblError").Text, Is.EqualTo("Obiektu wbudowanego nie można usunąć."));
    }

    class Loader : TestViewLoader
    {
    }
}
