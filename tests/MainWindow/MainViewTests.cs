/*
 * Builds the main window with its presenter and checks ribbon page switching, the status bar's fit
 * once a document is maximized, and re-showing an already open document. Windows Forms and
 * DevExpress members are reached through reflection and dynamic. Application.DoEvents is invoked
 * so that queued messages such as Shown run before the assertions, and the fixture runs in an STA
 * apartment as Windows Forms requires.
 */
using System;
using System.Reflection;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Presentation.WindowsForms;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.MainWindow
{
    /// <summary>
    /// The main window with its presenter, as Program.Main shows it.
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class MainViewTests
    {
        [Test]
        public void EveryRibbonPageCanBeChosenWithoutAnOpenDocument()
        {
            ServiceContainer services = ((App)App.CreateNewApp(s => null)).ServiceContainer;
            var presenter = (IBaseViewPresenter)MainViewPresenter.PresenterCreatorCallback(services, null);
            var view = (IMainView)Activator.CreateInstance(typeof(MainView));
            presenter.View = view;
            dynamic ribbon = TestApp.Field(typeof(MainView), "ribbon", view);

            foreach (dynamic page in ribbon.Pages)
                Assert.DoesNotThrow(() => ribbon.SelectedPage = page, (string)page.Text);
            // The selection returns to the first page, which is checked by reference below.
            ribbon.SelectedPage = ribbon.Pages[0];

            Assert.That(ribbon.SelectedPage, Is.SameAs(ribbon.Pages[0]));
            ((IDisposable)view).Dispose();
        }

        [Test]
        public void StatusBarFitsTheClientAreaOnceADocumentIsMaximized()
        {
            dynamic view = new MainView();
            // Form is found as XtraForm's base type in MainView's base assembly, and DoEvents is
            // taken from the assembly that defines Form.
            var form = typeof(MainView).BaseType.Assembly.GetType("DevExpress.XtraEditors.XtraForm").BaseType;
            var doEvents = form.Assembly.GetType("System.Windows.Forms.Application").GetMethod("DoEvents");
            dynamic tabbedView = TestApp.Field(typeof(MainView), "tabbedView1", view);
            // Handling Shown adds a plain form as a document once the window is on screen;
            // DoEvents lets that run before the status bar is measured.
            view.Shown += new EventHandler((s, e) => tabbedView.AddDocument((dynamic)Activator.CreateInstance(form)));
            view.InitMenu();
            view.Show();
            doEvents.Invoke(null, null);
            dynamic statusBar = TestApp.Field(typeof(MainView), "ribbonStatusBar", view);
            int bottom = statusBar.Bottom;

            // Form's third base type is Control; its protected parameterless UpdateBounds
            // recomputes the window's bounds, after which the client height must equal the status
            // bar's bottom as it was laid out.
            form.BaseType.BaseType.BaseType.GetMethod("UpdateBounds", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(view, null);

            Assert.That(bottom, Is.EqualTo(view.ClientSize.Height));
            view.Dispose();
        }

        [Test]
        public void AnOpenDocumentShownAgainIsTheSelectedMaximizedTab()
        {
            ServiceContainer services = TestApp.Start("daldefen_front");
            var loader = (ViewLoader)ViewLoader.CreatorCallback(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<Dratara.Application.Views.Core.IViewFactory>(new DocumentViewFactory());
            var main = (MainViewPresenter)TestApp.RegisterPresenters(services).CreatePresenterInstance<IMainViewPresenter>();
            // LoadFloatView places the main presenter in the loader's MainView, which is then
            // shown.
            loader.LoadFloatView(main);
            dynamic view = loader.MainView;
            view.EventsHandler = null;
            view.Show();
            // Operators is opened first, so it is MdiChildren[0]; opening roles moves away from it
            // before the operators command runs a second time.
            main.OnShowAllOperatorsCommand();
            main.OnShowAllRolesCommand();

            main.OnShowAllOperatorsCommand();
            // Windows Forms' Application is loaded by its assembly-qualified name to call
            // DoEvents, so the reopen is processed before the checks.
            Type.GetType("System.Windows.Forms.Application, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetMethod("DoEvents").Invoke(null, null);

            dynamic operators = view.MdiChildren[0];
            object tabbedView = TestApp.Field(typeof(MainView), "tabbedView1", view);
            // The reopened operators document must be maximized and its tab, read from the tabbed
            // view's private _tabs, must be the selected one.
            Assert.That(operators.WindowState.ToString(), Is.EqualTo("Maximized"));
            Assert.That(TestApp.Field(tabbedView.GetType(), "_tabs", tabbedView).SelectedTab.Text, Is.EqualTo(operators.Text));
            view.Dispose();
        }
    }
}
