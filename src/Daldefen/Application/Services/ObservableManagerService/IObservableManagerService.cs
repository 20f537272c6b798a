namespace Dratara.Application.Services.ObservableManagerService
{
    /// <summary>
    /// Passes changes of system objects (by system object code) to the observers of that code.
    /// </summary>
    public interface IObservableManagerService
    {
        void RegisterObserver(short systemObjectCode, IObjectObserver observer);

        void UnregisterObserver(IObjectObserver observer);

        void Notify(short systemObjectCode, int key, ObservableEventType observableEventType);
    }
}
