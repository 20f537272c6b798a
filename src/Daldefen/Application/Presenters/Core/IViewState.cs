using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// One state of a view presenter. Each method is an event; the state decides what to do.
    /// </summary>
    public interface IViewState : IViewEvents
    {
        void StateEntry();

        void StateExit();

        void Success();

        void Error();

        void Canceled();

        void Continue();

        void ShowView();

        void UpdateViewFromDatasource();

        void ClearControlsAndDisableAllCommands();
    }
}
