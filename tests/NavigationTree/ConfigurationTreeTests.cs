using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Application.Presenters.TreeView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Presentation.WindowsForms.Common;
using NUnit.Framework;

namespace Daldefen.Tests.NavigationTree
{
    /// <summary>
    /// The configuration tree with its real view over a fresh database (daldefen_navtree).
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ConfigurationTreeTests
    {
        [Test]
        public void TreeShowsTheRootNodesAndTheGroupsUnderTheirRoot()
        {
            ServiceContainer services = ((App)App.CreateNewApp(s => null)).ServiceContainer;
            DataServices.Register(services, TestDatabase.Create("daldefen_navtree")).ApplyPendingScripts(null);
            Assert.That(services.GetService<ISessionService>().LogIn("admin", "admin"), Is.True);
            IServerProxy proxy = services.GetService<IServerProxy>();
            var groupId = proxy.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
            proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Jan", LastName = "Nowak", GroupID = groupId });

            var presenter = (IViewEvents)ConfigurationTreeViewPresenter.PresenterCreatorCallback(services, null);
            var tree = (IConfigurationTreeView)Activator.CreateInstance(typeof(ConfigurationTreeView));
            ((IConfigurationTreeViewPresenter)presenter).StartStateMachine();
            ((Dratara.Application.Presenters.Core.IBaseViewPresenter)presenter).View = tree;
            presenter.OnLoading();
            presenter.OnLoaded();

            object list = typeof(ConfigurationTreeView).BaseType.GetField("treeList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
            var roots = (TreeListNodes)list.GetType().GetProperty("Nodes").GetValue(list);
            Assert.That(roots.Select(n => ((TreeNodeData)n.Tag).ViewType), Is.EqualTo(new[]
                { typeof(IRootGroupsTreeNodeView), typeof(IRootCalendarsTreeNodeView), typeof(IRootTerminalsTreeNodeView), typeof(IRootEventLogsTreeNodeView) }));
            Assert.That(roots.First().Nodes.Select(n => n.GetValue(0)), Is.EqualTo(new[] { "Wszyscy pracownicy (1)", "Produkcja (1)" }), "the groups root opens expanded");

            tree.ChangeFocusedNodeToSpecified(typeof(IGroupTreeNodeView), groupId);
            tree.ExpandFocusedNode();

            Assert.That(tree.GetFocusedNodeData().Caption, Is.EqualTo("Produkcja (1)"));
            Assert.That(roots.First().Nodes.Last().Nodes.Select(n => n.GetValue(0)), Is.EqualTo(new[] { "Nowak Jan" }));
        }
    }
}
