namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Common.Entities;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportAutomaticAddViewPresenter : AddViewPresenter<IReportAutomaticAddView, ReportAutomatic>, IReportAutomaticAddViewPresenter, IReportAutomaticAddViewEvents
    {
        protected ReportAutomaticAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        public override void FillView()
        {
            TypedView.FillCommunicationServers(Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetAll());
            TypedView.FillReportGroupTemplates(Services.GetService<IServerProxy>().GetService<IReportGroupTemplateProxyService>().GetAll());
            TypedView.FillReportIndividualTemplates(Services.GetService<IServerProxy>().GetService<IReportIndividualTemplateProxyService>().GetAll());
            TypedView.FillSmtpAccounts(Services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>().GetAll());
            TypedView.FillReportGroupFilters(Services.GetService<IServerProxy>().GetService<IOperatorViewFilterProxyService>().GetAll());
            TypedView.FillReportIndividualFilters(Services.GetService<IServerProxy>().GetService<IOperatorViewFilterProxyService>().GetAll());
            TypedView.SetDefaultValues(new ReportAutomatic());
        }

        protected override ReportAutomatic ReadEntity()
        {
            return new ReportAutomatic
            {
                Description = TypedView.Description,
                ExecutionDateType = TypedView.ExecutionDateType,
                TimeRangeType = TypedView.TimeRangeType,
                DataTransferType = TypedView.DataTransferType,
                FileFormat = TypedView.FileFormat,
                CultureName = TypedView.CultureName,
            };
        }

        protected override int InsertEntity(ReportAutomatic entity)
        {
            return Proxy.Add(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public void OnReportTypeChanged()
        {
            View.HideInfo();
        }

        public void OnReportDataTransferTypeChanged()
        {
            View.HideInfo();
        }
    }
}
