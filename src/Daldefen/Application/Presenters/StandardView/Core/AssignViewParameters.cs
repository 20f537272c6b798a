namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Id of the record an assign dialog assigns to.
    /// </summary>
    public class AssignViewParameters
    {
        public int Id { get; set; }
    }
}
