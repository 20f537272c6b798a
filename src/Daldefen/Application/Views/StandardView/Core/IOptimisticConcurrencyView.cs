using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Shows a record that another user changed, so the operator can decide what to keep.
    /// </summary>
    public interface IOptimisticConcurrencyView : IView
    {
    }
}
