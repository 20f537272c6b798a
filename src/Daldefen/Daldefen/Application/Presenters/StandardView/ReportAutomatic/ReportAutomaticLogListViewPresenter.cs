/*
 * Shows the log entries of one automatic report as a detail list. Entries come from the long
 * running task log proxy service and are kept only when their ReportAutomaticID matches the base
 * class's FilterId. The grid's two column captions are taken from the communication server
 * screen's texts, so both screens label these columns alike.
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
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportAutomaticLogListViewPresenter : ListViewPresenter<IReportAutomaticLogListView, LongRunningTaskLog>, IReportAutomaticLogListViewPresenter, IReportAutomaticLogListViewEvents
    {
        protected ReportAutomaticLogListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticLogListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticLogListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnTimestampCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.TimestampText;
            TypedView.GridColumnMessageCaption = Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer.CommunicationServerViewLocalization.MessageText;
        }

        /// <summary>
        /// Resolved from the server proxy on every access, like the report list's proxy.
        /// </summary>
        private ILongRunningTaskLogProxyService Proxy => Services.GetService<IServerProxy>().GetService<ILongRunningTaskLogProxyService>();

        protected override IList<LongRunningTaskLog> GetEntities()
        {
            int? reportId = FilterId;
            // Unlike the report list, a null filter gives an empty list rather than every log, so
            // nothing shows until a report is chosen. With filter 12, all logs are fetched and
            // only those of report 12 are kept.
            return reportId == null ? new List<LongRunningTaskLog>() : Proxy.GetAll().Where(e => e.ReportAutomaticID == reportId).ToList();
        }

        protected override LongRunningTaskLog GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(LongRunningTaskLog[] entities)
        {
            TypedView.FillControls(entities);
        }

        protected override bool DeleteEntity(LongRunningTaskLog entity)
        {
            // Success is reported whenever the proxy call returns without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }
    }
}
