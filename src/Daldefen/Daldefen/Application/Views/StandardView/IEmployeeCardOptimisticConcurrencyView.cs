/*
 * Contract for a concurrency conflict view over employee cards.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IEmployeeCardOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes three cards as named, in the order original, current and stored, so callers must
        /// not swap them.
        /// </summary>
        void FillControls(Daldefen.Domain.Entities.EmployeeCard orginal, Daldefen.Domain.Entities.EmployeeCard current, Daldefen.Domain.Entities.EmployeeCard stored);
        string GridColumnCardNumberCaption { get; set; }
    }
}
