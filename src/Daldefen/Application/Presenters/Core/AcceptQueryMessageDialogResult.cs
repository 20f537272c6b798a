namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Answer to a confirmation question.
    /// </summary>
    public enum AcceptQueryMessageDialogResult
    {
        Yes = 0,
        Accepted = Yes,
        UserAccept = Yes,
        OK = Yes,

        No = 1,
        Canceled = No,
        Cancel = No,
        UserCancel = No
    }
}
