/*
 * Add view callbacks for confirming or cancelling the new entry.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAddViewEvents : IViewEvents
    {
        void OnOkCommand();

        void OnCancelCommand();
    }
}
