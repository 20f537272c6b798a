namespace Dratara.Application.Commands
{
    /// <summary>
    /// State of a command in a command source. The files use several names for each state; the
    /// aliases share one value.
    /// </summary>
    public enum CommandState
    {
        Enabled = 0,
        Normal = Enabled,
        Executable = Enabled,
        CanExecute = Enabled,
        Default = Enabled,

        Disabled = 1,
        Disable = Disabled,
        Unexecutable = Disabled,
        CannotExecute = Disabled,
        Deactivated = Disabled,

        Hidden = 2,
        Invisible = Hidden,
        NotAvailable = Hidden,
        Unavailable = Hidden,
        Removed = Hidden,

        Unsupported = 3
    }
}
