namespace Dratara.Application.Services.ObservableManagerService
{
    public interface IObjectObserver
    {
        /// <summary>
        /// key is the id of the object the event is about.
        /// </summary>
        void Update(int key, ObservableEventType observableEventType);
    }
}
