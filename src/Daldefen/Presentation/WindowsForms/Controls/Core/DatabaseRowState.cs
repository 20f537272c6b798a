namespace Dratara.Presentation.WindowsForms.Controls.Core
{
    /// <summary>
    /// Values of a row's State shown in a list's notification column.
    /// </summary>
    public enum DatabaseRowState : byte
    {
        Unchanged = 0,
        DeleteByAnotherUser = 4
    }
}
