namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// A presenter's state machine. Assigning CurrentState leaves the old state and enters the new
    /// one; null stops the machine.
    /// </summary>
    public interface IViewPresenterFSM
    {
        IViewState CurrentState { get; set; }

        void StartStateMachine();
    }
}
