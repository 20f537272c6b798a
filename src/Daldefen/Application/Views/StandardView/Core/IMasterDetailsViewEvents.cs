/*
 * Master-details callbacks, told when the current details tab changes.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IMasterDetailsViewEvents : IViewEvents
    {
        void OnCurrentDetailsTabChanged();
    }
}
