/*
 * Builds a role with every permission except the terminals configuration command, gives it to
 * operator jan and logs out through the main presenter, after which the Loader answers the login
 * dialog as jan. Afterwards the ribbon hides the terminals button and the tree drops the terminals
 * root, while the roles button and the calendars root remain.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Commands;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Application.Presenters.TreeView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Common;
using NUnit.Framework;

namespace Daldefen.Tests.MainWindow;

/// <summary>After logging out and in as an operator whose role lacks the terminals command, neither the ribbon nor the tree offers terminals.</summary>
[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
public class RibbonPermissionsTests
{
    [Test]
    public void ReLoginShowsOnlyWhatTheNewOperatorsRoleGrants()
    {
        var sc = TestApp.Start("daldefen_i20_ribbon", new Loader());
        TestApp.RegisterPresenters(sc);
        var px = sc.GetService<IServerProxy>();
        var roles = px.GetService<IRoleProxyService>();
        int role = roles.Add(new Role { Name = "Kierownik" });
        // The permission list is the role's own list minus the terminals command, passed as IDs.
        roles.SetPermissions(role, roles.GetPermissions(role).Where(p => p.CommandCode != CommandIds.ConfigurationTerminalCommand).Select(p => p.ID).ToArray(), true);
        roles.AssignToOperator(px.GetService<IOperatorProxyService>().Add(new Operator { Name = "Jan", Login = "jan", Password = "jan" }), new[] { role });
        var tree = TestApp.OpenTree(sc, out var treeView);
        sc.AddService<ITreeViewPresenter>(tree);
        var view = Activator.CreateInstance(typeof(MainView));
        var main = (MainViewPresenter)MainViewPresenter.PresenterCreatorCallback(sc, null);
        ((IBaseViewPresenter)main).View = (IBaseView)view;
        // Before logout the starting operator sees the terminals root, so its absence afterwards
        // comes from the new role.
        Assert.That(treeView.FindNodeData(typeof(IRootTerminalsTreeNodeView), null), Is.Not.Null);

        main.OnOperatorLogoutCommand();

        // Buttons are read through MainView's private fields; their visibility reflects the newly
        // logged-in operator.
        Assert.That((object)TestApp.Field(typeof(MainView), "btnTerminals", view).Visibility, Is.EqualTo(BarItemVisibility.Never));
        Assert.That((object)TestApp.Field(typeof(MainView), "btnRoles", view).Visibility, Is.EqualTo(BarItemVisibility.Always));
        Assert.That(treeView.FindNodeData(typeof(IRootTerminalsTreeNodeView), null), Is.Null);
        Assert.That(treeView.FindNodeData(typeof(IRootCalendarsTreeNodeView), null), Is.Not.Null);
        ((IDisposable)view).Dispose();
    }

    /// <summary>
    /// Loads every dialog it fills as a LoginView with jan's credentials and confirms it through
    /// the presenter's OnOkCommand, so it suits only flows whose dialog is the login.
    /// </summary>
    class Loader : TestViewLoader
    {
        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new LoginView());
            view.Login = "jan";
            TestApp.Find(view, "txtPassword").Text = "jan";
            ((dynamic)p).OnOkCommand();
        }
    }
}
