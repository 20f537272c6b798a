using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.TreeView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;

namespace Daldefen.Tests
{
    /// <summary>
    /// The program for one test fixture as Program.Main starts it: the application with the test's
    /// view loader, its data services over a fresh database (TestDatabase), the admin logged in;
    /// then the presenters and real views the fixture opens, and the stand-ins it runs.
    /// </summary>
    internal static class TestApp
    {
        /// <summary>Starts the application over a fresh database of that name and logs the admin in.</summary>
        public static ServiceContainer Start(string database, IViewLoader loader = null)
        {
            ServiceContainer services = ((App)App.CreateNewApp(s => loader)).ServiceContainer;
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService = new Dratara.Daldefen.Application.Services.Images.DaldefenImageService(new Dratara.Application.Services.LookAndFeel.LookAndFeelService());
            DataServices.Register(services, TestDatabase.Create(database)).ApplyPendingScripts(null);
            services.GetService<ISessionService>().LogIn("admin", "admin");
            return services;
        }

        /// <summary>Registers each presenter's creator under the interface it returns, as Program.Main does, and returns the manager.</summary>
        public static IViewPresenterManager RegisterPresenters(ServiceContainer services)
        {
            var pm = services.GetService<IViewPresenterManager>();
            var add = typeof(IViewPresenterManager).GetMethod("AddPresenterCreator");
            foreach (var m in typeof(IViewPresenterManager).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters).SelectMany(t => t.GetMethods())
                .Where(m => m.Name == "PresenterCreatorCallback" && m.IsStatic && m.GetParameters().Length == 2 && m.ReturnType.IsInterface))
                add.MakeGenericMethod(m.ReturnType).Invoke(pm, new object[] { Delegate.CreateDelegate(typeof(PresenterCreatorCallback<>).MakeGenericType(m.ReturnType), m) });
            return pm;
        }

        /// <summary>Opens the navigation tree with its real view, as the main window does; returns its presenter.</summary>
        public static ConfigurationTreeViewPresenter OpenTree(ServiceContainer services, out IConfigurationTreeView tree)
        {
            var presenter = (ConfigurationTreeViewPresenter)ConfigurationTreeViewPresenter.PresenterCreatorCallback(services, null);
            tree = (IConfigurationTreeView)Activator.CreateInstance(typeof(ConfigurationTreeView));
            presenter.StartStateMachine();
            presenter.View = tree;
            presenter.OnLoading();
            presenter.OnLoaded();
            return presenter;
        }

        /// <summary>Gives the presenter the view and shows the view in its window; returns the presenter.</summary>
        public static T Open<T>(T presenter, object view)
        {
            ((IBaseViewPresenter)presenter).View = (IBaseView)view;
            Show(view);
            return presenter;
        }

        /// <summary>Shows the view in the window that hosts it in the program.</summary>
        public static void Show(object view) => ((dynamic)Activator.CreateInstance(typeof(BaseControlContainer), view, false)).Show();

        /// <summary>The view's control of that name.</summary>
        public static dynamic Find(dynamic view, string name) => view.Controls.Find(name, true)[0];

        /// <summary>The error provider of a data-entry view.</summary>
        public static dynamic Errors(object view) => Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.DataEntryView), "errorProvider", view);

        /// <summary>The value of the owner's private field that the type declares.</summary>
        public static dynamic Field(Type type, string name, object owner) => type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);

        /// <summary>The DataGridView that shows the stand-in grid.</summary>
        public static dynamic Grid(dynamic control)
        {
            if (((object)control).GetType().BaseType.Name == "DataGridView")
                return control;
            foreach (dynamic child in control.Controls)
                if (Grid(child) is object grid)
                    return grid;
            return null;
        }

        /// <summary>A loopback port that nothing listens on.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts a stand-in (an exe of stubs/ beside the tests) and waits for its first line, which says it listens.</summary>
        public static Process Stub(string exe, string args)
        {
            var p = Process.Start(new ProcessStartInfo("mono", Path.Combine(TestContext.CurrentContext.TestDirectory, exe) + " " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine();
            return p;
        }
    }
}
