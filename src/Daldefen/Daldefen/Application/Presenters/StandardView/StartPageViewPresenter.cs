namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class StartPageViewPresenter : StandardViewPresenter<IStartPageView>, IStartPageViewPresenter, IStartPageViewEvents
    {
        protected StartPageViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IStartPageViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new StartPageViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnImportAndExportCommand()
        {
            OnRefreshCommand();
        }

        public void OnDiagnoseSystemCommand()
        {
            OnRefreshCommand();
        }

        public void OnReportWizardCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowReportCenterCommand()
        {
            OnRefreshCommand();
        }

        public void OnFindUserCommand()
        {
            OnRefreshCommand();
        }

        public void OnRunDemoCommand()
        {
            OnRefreshCommand();
        }

        public void OnAddNewConnectionCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowHelpCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowFaqCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowTroubleshooting()
        {
            OnRefreshCommand();
        }
    }
}
