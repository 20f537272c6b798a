/*
 * Opens the assigned-permissions tab of role 1 with its real view, removes one permission by
 * focusing a grid row and running the remove command, then logs in again. The permission cache
 * must then refuse that command while its neighbour still passes. Assigning it back and logging in
 * once more restores it.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Daldefen.Application.Presenters.StandardView.Role;
using Dratara.Daldefen.Presentation.WindowsForms;
using NUnit.Framework;

namespace Daldefen.Tests.Roles;

/// <summary>A role's permissions tab with its real view; what it takes away no longer passes the check at login.</summary>
[TestFixture]
public class RolePermissionsTests
{
    [Test]
    public void RemovedPermissionIsRefusedAtTheNextLoginAndAssignedAgainPasses()
    {
        var sc = TestApp.Start("daldefen_i13_roles", new Loader());
        object view = new DaldefenCommandPermissionAssignedListView();
        var tab = TestApp.Open((DaldefenCommandPermissionAssignedListViewPresenter)DaldefenCommandPermissionAssignedListViewPresenter.PresenterCreatorCallback(sc, null), view);
        tab.Filter = new MasterDetailsViewParameters { Id = 1 };
        tab.RefreshView();
        Assert.That(tab.Entities.Take(5).Select(p => (p.CommandCode, p.Assigned)), Is.EqualTo(new short[] { 100, 101, 102, 103, 104 }.Select(c => (c, true))));

        // The grid is a non-public field two base types above the view, so it is reached by
        // reflection; the focused row is what the assign and remove commands act on.
        dynamic grid = TestApp.Field(view.GetType().BaseType.BaseType, "gridView", view);
        // Handle 2 is the third row, code 102 in the order asserted above.
        grid.FocusedRowHandle = 2;
        tab.OnRemoveAssignCommand();
        Assert.That(tab.Entities.Where(p => !p.Assigned).Select(p => p.CommandCode), Is.EqualTo(new short[] { 102 }));
        // The cache is checked only after a fresh login, so the removal must have reached the
        // stored permissions and not only the tab's list.
        sc.GetService<ISessionService>().LogIn("admin", "admin");
        Assert.That(CommandPermissionCache.Instance.HasPermission(102, 1), Is.Not.EqualTo(CommandState.Normal));
        Assert.That(CommandPermissionCache.Instance.HasPermission(101, 1), Is.EqualTo(CommandState.Normal));

        grid.FocusedRowHandle = 2;
        tab.OnAssignCommand();
        sc.GetService<ISessionService>().LogIn("admin", "admin");
        Assert.That(CommandPermissionCache.Instance.HasPermission(102, 1), Is.EqualTo(CommandState.Normal));
    }

    class Loader : TestViewLoader { }
}
