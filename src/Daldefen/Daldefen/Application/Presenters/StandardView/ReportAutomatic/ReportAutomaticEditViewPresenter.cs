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

    public class ReportAutomaticEditViewPresenter : EditViewPresenter<IReportAutomaticEditView, ReportAutomatic>, IReportAutomaticEditViewPresenter, IReportAutomaticEditViewEvents
    {
        protected ReportAutomaticEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        protected override ReportAutomatic GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(ReportAutomatic entity)
        {
            TypedView.FillCommunicationServers(Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetAll());
            TypedView.FillReportGroupTemplates(Services.GetService<IServerProxy>().GetService<IReportGroupTemplateProxyService>().GetAll());
            TypedView.FillReportIndividualTemplates(Services.GetService<IServerProxy>().GetService<IReportIndividualTemplateProxyService>().GetAll());
            TypedView.FillSmtpAccounts(Services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>().GetAll());
            TypedView.FillReportGroupFilters(Services.GetService<IServerProxy>().GetService<IOperatorViewFilterProxyService>().GetAll());
            TypedView.FillReportIndividualFilters(Services.GetService<IServerProxy>().GetService<IOperatorViewFilterProxyService>().GetAll());
            TypedView.SetDefaultValues(entity);
        }

        protected override void ReadEntity(ReportAutomatic entity)
        {
            entity.Description = TypedView.Description;
            entity.ExecutionDateType = TypedView.ExecutionDateType;
            entity.TimeRangeType = TypedView.TimeRangeType;
            entity.DataTransferType = TypedView.DataTransferType;
            entity.FileFormat = TypedView.FileFormat;
            entity.CultureName = TypedView.CultureName;
        }

        protected override void UpdateEntity(ReportAutomatic entity)
        {
            Proxy.Update(entity);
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
