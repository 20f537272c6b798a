/*
 * Shows a presenter's view in a mode, with optional parameters and parent view.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    public interface IViewPresenter : IBaseViewPresenter, IViewEvents
    {
        void ShowView(ShowMode showMode, object parameters);

        void ShowView(ShowMode showMode, object parameters, object parentView);

        void StartStateMachine();
    }
}
