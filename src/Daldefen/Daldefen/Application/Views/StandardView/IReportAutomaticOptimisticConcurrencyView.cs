/*
 * Defines the conflict view for an automatic report. FillControls receives the orginal, current
 * and stored versions of the entity, in that order.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IReportAutomaticOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(ReportAutomatic orginal, ReportAutomatic current, ReportAutomatic stored);
    }
}
