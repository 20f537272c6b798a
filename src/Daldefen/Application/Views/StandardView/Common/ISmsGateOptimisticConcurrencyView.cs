using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Shows the three versions of an SMS gate (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public interface ISmsGateOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(object orginal, object current, object stored);
    }
}
