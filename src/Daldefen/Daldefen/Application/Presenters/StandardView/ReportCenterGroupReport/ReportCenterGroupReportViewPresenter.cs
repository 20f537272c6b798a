namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterGroupReport
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportCenterGroupReportViewPresenter : StandardViewPresenter<IReportCenterGroupReportView>, IReportCenterGroupReportViewPresenter, IReportCenterGroupReportViewEvents
    {
        protected ReportCenterGroupReportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportCenterGroupReportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportCenterGroupReportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnReportCommand()
        {
            OnRefreshCommand();
        }

        public void OnGenerateResultCommand()
        {
            OnRefreshCommand();
        }

        public void OnChangeReportTemplateCommand()
        {
            OnRefreshCommand();
        }

        public void OnLayoutUpdateCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveLayoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveAsNewLayoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnRemoveLayoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditLayoutNameCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditHeaderCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditFilterNameCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveAsNewFilterCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveFilterCommand()
        {
            OnRefreshCommand();
        }

        public void OnRemoveFilterCommand()
        {
            OnRefreshCommand();
        }
    }
}
