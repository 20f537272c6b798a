namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of an add dialog. SubModuleIsAbsent is the name the root node's adding state uses for
    /// a failed add.
    /// </summary>
    public enum AddViewDialogResult
    {
        Success = 0,
        Successful = Success,
        Succeeded = Success,
        Ok = Success,
        OK = Success,
        Saved = Success,

        Canceled = 1,
        Cancel = Canceled,

        Error = 2,
        SubModuleIsAbsent = Error
    }
}
