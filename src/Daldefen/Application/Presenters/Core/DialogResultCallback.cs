namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Receives the result of a dialog (one of the dialog result enums, boxed).
    /// </summary>
    public delegate void DialogResultCallback(object result);
}
