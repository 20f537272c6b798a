using Dratara.Application.Presenters.Core;
using Dratara.Daldefen.Application.Views.MainView;

namespace Dratara.Daldefen.Application.Presenters.MainView
{
    /// <summary>
    /// Presenter of the main window; it receives the main view's events.
    /// </summary>
    public interface IMainViewPresenter : IBaseViewPresenter, IMainViewEvents
    {
    }
}
