using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Shows the three versions of an employee (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface IEmployeeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Employee orginal, Employee current, Employee stored);
    }
}
