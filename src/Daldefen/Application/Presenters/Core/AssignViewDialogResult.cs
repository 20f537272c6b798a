/*
 * Outcome of an assign dialog; the alias names share their group's value.
 */
namespace Dratara.Application.Presenters.Core
{
    public enum AssignViewDialogResult
    {
        Success = 0,
        Successful = Success,
        Ok = Success,
        OK = Success,

        Canceled = 1,
        Cancel = Canceled,

        Error = 2
    }
}
