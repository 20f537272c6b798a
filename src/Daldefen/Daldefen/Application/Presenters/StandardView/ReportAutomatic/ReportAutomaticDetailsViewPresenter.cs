/*
 * Presenter of the read-only details pane of an automatic report. FillControls loads the choice
 * lists from ReportAutomaticEntry's static lists and the server proxy, then fills the fields. For
 * a report that has a type, it puts that type's parameter control in place, fills the fields again
 * and switches the controls to details mode. The test command reloads through the base refresh.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Communication.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportAutomaticDetailsViewPresenter : DetailsViewPresenter<IReportAutomaticDetailsView, ReportAutomatic>, IReportAutomaticDetailsViewPresenter, IReportAutomaticDetailsViewEvents
    {
        protected ReportAutomaticDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Unlike the add and edit dialogs, this view takes its labels from
            // ReportAutomaticLocalization after the base labels, not from
            // ReportAutomaticEntry.Localize.
            ReportAutomaticLocalization.LocalizeFields(TypedView);
        }

        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        protected override ReportAutomatic GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(ReportAutomatic entity)
        {
            // These lists come from the same ReportAutomaticEntry methods the dialogs use, so the
            // stored Type, execution and range numbers map to the same names; for example, Type 2
            // names the second report type.
            TypedView.FillReportTypes(ReportAutomaticEntry.ReportTypes());
            TypedView.FillReportExecutionDateTypes(ReportAutomaticEntry.ExecutionDateTypes());
            TypedView.FillReportTimeRangeTypes(ReportAutomaticEntry.TimeRangeTypes());
            // Unlike ReportAutomaticEntry.FillLists, this method fills no format, language,
            // transfer type, SMTP account or who-selector list.
            TypedView.FillCommunicationServers(Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetAll());
            TypedView.FillReportGroupTemplates(Services.GetService<IServerProxy>().GetService<IReportGroupTemplateProxyService>().GetAll());
            TypedView.FillReportIndividualTemplates(Services.GetService<IServerProxy>().GetService<IReportIndividualTemplateProxyService>().GetAll());
            TypedView.FillReportGroupFilters(Services.GetService<IServerProxy>().GetService<IOperatorViewFilterProxyService>().GetAll());
            // The group and individual filter lists both come from the same operator view filter
            // service.
            TypedView.FillReportIndividualFilters(Services.GetService<IServerProxy>().GetService<IOperatorViewFilterProxyService>().GetAll());
            TypedView.FillExportFileGeneratorReportTypes(ReportAutomaticEntry.ExportEntryFormats(Services.GetService<IServerProxy>()));
            TypedView.FillControls(entity);
            // Type 0 means no type was chosen, so no parameter control is set and the details
            // customization is skipped.
            if (entity.Type == 0)
                return;
            // The type's parameters control shows the report's own values once it is the current one.
            TypedView.SetTypeEditControl(entity.Type);
            TypedView.FillControls(entity);
            TypedView.CustomizeToDetailsView();
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
