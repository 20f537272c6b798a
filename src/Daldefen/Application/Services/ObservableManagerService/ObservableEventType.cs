namespace Dratara.Application.Services.ObservableManagerService
{
    /// <summary>
    /// What happened to an object that observers are told about.
    /// </summary>
    public enum ObservableEventType
    {
        Adding,
        Editing,
        Deleting,
        ObjectRenameCommited,
        LayoutAfterChanges
    }
}
