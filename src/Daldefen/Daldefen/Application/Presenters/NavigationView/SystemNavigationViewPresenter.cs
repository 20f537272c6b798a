using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.TreeView;
using Dratara.Daldefen.Application.Views.NavigationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.NavigationView
{
    /// <summary>
    /// The docked navigation panel: it holds the configuration tree (groups, calendars, terminals,
    /// event log), whose view the view factory makes and whose presenter fills it.
    /// </summary>
    public class SystemNavigationViewPresenter : StandardViewPresenter<ISystemNavigationView>, ISystemNavigationViewPresenter
    {
        public const string NavigationTreeViewName = "ConfigurationTreeView";

        private IConfigurationTreeViewPresenter _treePresenter;

        protected SystemNavigationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISystemNavigationViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SystemNavigationViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The panel shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected override void LoadViewWithViewLoader(IViewLoader viewLoader)
        {
            viewLoader.LoadToolView(this);
        }

        /// <summary>
        /// The tree is made once, when the panel is first filled; once the panel holds it, its
        /// presenter is told the tree is loaded, which fills it.
        /// </summary>
        public override void FillView()
        {
            if (_treePresenter != null)
                return;

            IViewFactory viewFactory = Services.GetService<IViewFactory>();
            IView treeView = viewFactory?.Make(NavigationTreeViewName, TypedView.Caption, NavigationTreeViewName, (System.Drawing.Image)null) as IView;
            if (treeView == null)
            {
                Logger.Warn("No view factory makes the navigation tree view.");
                return;
            }

            _treePresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IConfigurationTreeViewPresenter>();
            _treePresenter.StartStateMachine();
            ((IBaseViewPresenter)_treePresenter).View = treeView;
            TypedView.SetNavigationView(treeView);
            // The lists tell the tree when the entities it shows change.
            (Services as ServiceContainer)?.AddService<ITreeViewPresenter>(_treePresenter);
            ((IViewEvents)_treePresenter).OnLoading();
            ((IViewEvents)_treePresenter).OnLoaded();
        }

        public override void Dispose()
        {
            (Services as ServiceContainer)?.RemoveService<ITreeViewPresenter>();
            _treePresenter?.Dispose();
            _treePresenter = null;
            base.Dispose();
        }
    }
}
