using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Shows the three versions of an operator (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface IOperatorOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Operator orginal, Operator current, Operator stored);
    }
}
