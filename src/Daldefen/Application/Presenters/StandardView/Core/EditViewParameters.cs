namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Id of the record an edit dialog edits.
    /// </summary>
    public class EditViewParameters
    {
        public int Id { get; set; }
    }
}
