using System;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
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

namespace Daldefen.Tests.MainWindow
{
    /// <summary>
    /// The navigation tree with its real view: refresh, node menus and the lists' changes.
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class NavigationTreeTests
    {
        [Test]
        public void RefreshRefillsTheTreeAndEachNodeMenuReachesItsPresenter()
        {
            ServiceContainer services = ((App)App.CreateNewApp(s => null)).ServiceContainer;
            DataServices.Register(services, TestDatabase.Create("daldefen_i9_tree")).ApplyPendingScripts(null);
            services.GetService<ISessionService>().LogIn("admin", "admin");
            IServerProxy proxy = services.GetService<IServerProxy>();
            var presenter = (ConfigurationTreeViewPresenter)ConfigurationTreeViewPresenter.PresenterCreatorCallback(services, null);
            var tree = (IConfigurationTreeView)Activator.CreateInstance(typeof(ConfigurationTreeView));
            presenter.StartStateMachine();
            presenter.View = tree;
            presenter.OnLoading();
            presenter.OnLoaded();
            int groupId = proxy.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
            proxy.GetService<IEmployeeProxyService>().Add(new Employee { FirstName = "Jan", LastName = "Nowak", GroupID = groupId });

            presenter.OnRefreshCommand();
            presenter.OnCollapseAllCommand();
            tree.ChangeFocusedNodeToSpecified(typeof(IRootGroupsTreeNodeView), null);
            tree.ExpandFocusedNode();

            Assert.That(tree.FindNodeData(typeof(IGroupTreeNodeView), groupId).Caption, Is.EqualTo("Produkcja (1)"));
            tree.ChangeFocusedNodeToSpecified(typeof(IGroupTreeNodeView), groupId);
            Assert.That(((IGroupTreeNodeView)tree.SelectedNode).EventsHandler, Is.InstanceOf<GroupTreeNodeViewPresenter>());
            tree.ChangeFocusedNodeToSpecified(typeof(IRootCalendarsTreeNodeView), null);
            Assert.That(((IRootCalendarsTreeNodeView)tree.SelectedNode).EventsHandler, Is.InstanceOf<RootCalendarsTreeNodeViewPresenter>());

            int calendarId = proxy.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Biuro", Year = 2026, NumberOfYears = 2 });
            presenter.RefreshNodesOfEntity(typeof(Calendar));
            tree.ExpandFocusedNode();
            tree.ChangeFocusedNodeToSpecified(typeof(ICalendarTreeNodeView), calendarId);
            tree.ExpandFocusedNode();

            Assert.That(tree.FindNodeData(typeof(ICalendarYearTreeNodeView), 2027), Is.Not.Null, "the calendar lists its years");
            Assert.That(((ICalendarTreeNodeView)tree.SelectedNode).EventsHandler, Is.InstanceOf<CalendarTreeNodeViewPresenter>());
        }
    }
}
