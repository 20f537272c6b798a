namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The entity as the operator read it and as the operator changed it; the stored version is
    /// read again by the dialog.
    /// </summary>
    public class OptimisticConcurrencyViewParameters
    {
        public object Orginal { get; set; }

        public object Current { get; set; }
    }
}
