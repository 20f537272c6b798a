namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The operator's choice after a delete failed on related objects: delete again with the
    /// related objects unlinked, or cancel.
    /// </summary>
    public enum DeletingTransactionExceptionViewDialogResult
    {
        DeleteWithAutoUnlink,
        Canceled
    }
}
