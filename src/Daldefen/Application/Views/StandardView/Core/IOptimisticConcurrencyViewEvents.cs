/*
 * Callbacks for the OK and Cancel commands of the concurrency view.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IOptimisticConcurrencyViewEvents : IViewEvents
    {
        void OnOkCommand();

        void OnCancelCommand();
    }
}
