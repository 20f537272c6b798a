/*
 * Reports, for a date range chosen in the view, where employees' event logs are incomplete. The
 * base DateRangeReportPresenter supplies the date handling and asks GetRows for the rows; here
 * they come from ReportDataService, checked over all employees between the view's DateFrom and
 * DateTo. The view caption comes from the main view's menu text, and a fixed message stands for an
 * empty result.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView.CompleteCheckerOfEventLog;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CompleteCheckerOfEventLogPresenter : DateRangeReportPresenter<ICompleteCheckerOfEventLogView>, ICompleteCheckerOfEventLogPresenter
    {
        protected CompleteCheckerOfEventLogPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICompleteCheckerOfEventLogPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CompleteCheckerOfEventLogPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The window caption reuses the main view's menu entry text for this report.
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonItemCompleteDataCheckOfEventLog;
        }

        /// <summary>
        /// Message used for a range with nothing missing in the log.
        /// </summary>
        protected override string NoRowsText => "Rejestr zdarzeń jest kompletny w wybranym okresie.";

        /// <summary>What leaves each employee's event log incomplete on the days of the range.</summary>
        protected override IList GetRows()
        {
            // A new ReportDataService is built on every call, over the server proxy.
            var data = new ReportDataService(Services.GetService<IServerProxy>());
            // All employees, with no further filter, are checked between the view's two dates; the
            // result is cast to the non-generic IList the base expects.
            return (IList)data.EventLogGaps(data.Employees(ReportDataService.WhoAllEmployees, null), TypedView.DateFrom, TypedView.DateTo);
        }
    }
}
