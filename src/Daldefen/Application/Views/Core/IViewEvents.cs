/*
 * Extends the base view events with a refresh command callback.
 */
namespace Dratara.Application.Views.Core
{
    public interface IViewEvents : IBaseViewEvents
    {
        void OnRefreshCommand();
    }
}
