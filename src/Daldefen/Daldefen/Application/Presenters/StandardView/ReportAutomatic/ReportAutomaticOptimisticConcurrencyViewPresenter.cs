/*
 * Shows an automatic report in three versions when a save meets a concurrent change. The base
 * class supplies the version the user started from, the user's edited version and the one now
 * stored. This class only reads a report by id through the proxy and hands all three versions to
 * the view for comparison.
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

    public class ReportAutomaticOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IReportAutomaticOptimisticConcurrencyView, ReportAutomatic>, IReportAutomaticOptimisticConcurrencyViewPresenter, IReportAutomaticOptimisticConcurrencyViewEvents
    {
        protected ReportAutomaticOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved from the server proxy on each access, so no service reference is held between
        /// calls.
        /// </summary>
        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        protected override ReportAutomatic GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(ReportAutomatic orginal, ReportAutomatic current, ReportAutomatic stored)
        {
            // The three versions pass through in the order the base class gives them: original,
            // current, stored.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // Clears any info message on the view and does nothing else.
            View.HideInfo();
        }
    }
}
