namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The operator's choice after a record changed since it was read: overwrite it anyway, reload
    /// it, or cancel.
    /// </summary>
    public enum OptimisticConcurrencyViewDialogResult
    {
        Overwrite,
        Reload,
        Canceled
    }
}
