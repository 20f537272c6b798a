/*
 * Hosts the options tabs and drives their presenters. SetView creates the automatic import and
 * application settings presenters once, attaches them to the tab views found inside this view, and
 * tells them they are loaded. FillView shows the work mode and refreshes the current tab, and
 * every tab or preview event does the same refresh. Dispose releases both child presenters before
 * the base.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails;
    using Dratara.Daldefen.Domain.Enumerations;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The options: the automatic import and the application settings, each a tab with its own
    /// presenter; the tab shown is read again when it is selected.
    /// </summary>
    public class OptionsMasterDetailsViewPresenter : StandardViewPresenter<IOptionsMasterDetailsView>, IOptionsMasterDetailsViewPresenter, IOptionsMasterDetailsViewEvents
    {
        /// <summary>
        /// Created on the first SetView that has a view, kept across later SetView calls, and
        /// disposed with this presenter.
        /// </summary>
        private IAutoImportEventConfigDetailsViewPresenter _autoImportPresenter;
        private IApplicationSettingsDetailsViewPresenter _applicationSettingsPresenter;

        protected OptionsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOptionsMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OptionsMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The caption uses the same text as the main view's options button.
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonOptionsText;
        }

        protected override void SetView(IBaseView view)
        {
            // The base handles the view first. A null view means nothing is created or attached.
            base.SetView(view);
            if (view == null)
                return;

            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            if (_autoImportPresenter == null)
                _autoImportPresenter = presenterManager.CreatePresenterInstance<IAutoImportEventConfigDetailsViewPresenter>(GetHashCode().ToString());
            if (_applicationSettingsPresenter == null)
                _applicationSettingsPresenter = presenterManager.CreatePresenterInstance<IApplicationSettingsDetailsViewPresenter>(GetHashCode().ToString());

            // If a tab view is missing, the child keeps the view it had.
            if (TypedView.AutoImportDetailsView != null)
                _autoImportPresenter.View = TypedView.AutoImportDetailsView;
            if (TypedView.ApplicationSettingsDetailsView != null)
                _applicationSettingsPresenter.View = TypedView.ApplicationSettingsDetailsView;

            // The tabs' views live inside this view, which the view loader loads: their
            // presenters are told they are loaded, so they fill and refresh.
            (_autoImportPresenter as IBaseViewEvents)?.OnLoaded();
            (_applicationSettingsPresenter as IBaseViewEvents)?.OnLoaded();
        }

        public override void FillView()
        {
            ISystemParametersService systemParameters = Services.GetService<IServerProxy>().GetService<ISystemParametersService>();
            // The work mode is read from the system parameters on every fill.
            TypedView.FillWorkMode(systemParameters.GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE));
            RefreshCurrentTab();
        }

        /// <summary>
        /// Reads the data of the tab shown again.
        /// </summary>
        private void RefreshCurrentTab()
        {
            // When no tab is shown there is nothing to refresh.
            IView tab = TypedView.CurrentTabDetailsView;
            if (tab == null)
                return;

            // Tabs are matched by reference to each child's view, and a tab belonging to neither
            // child is ignored.
            if (ReferenceEquals(tab, _autoImportPresenter?.View))
                _autoImportPresenter.OnRefreshCommand();
            else if (ReferenceEquals(tab, _applicationSettingsPresenter?.View))
                _applicationSettingsPresenter.OnRefreshCommand();
        }

        /// <summary>
        /// Selecting a tab reads its data again, so it shows the values currently stored.
        /// </summary>
        public void OnCurrentDetailsTabChanged()
        {
            RefreshCurrentTab();
        }

        /// <summary>
        /// Object type changes, preview and test also only refresh the tab shown.
        /// </summary>
        public void OnObjectTypeChanged()
        {
            RefreshCurrentTab();
        }

        public void OnLoadPreviewCommand()
        {
            RefreshCurrentTab();
        }

        public void OnTestCommand()
        {
            RefreshCurrentTab();
        }

        public override void Dispose()
        {
            // The null checks are needed because the children exist only after SetView ran with a
            // view. They are disposed before the base.
            _autoImportPresenter?.Dispose();
            _applicationSettingsPresenter?.Dispose();
            base.Dispose();
        }
    }
}
