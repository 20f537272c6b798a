namespace Dratara.Daldefen.Domain.Helpers
{
    /// <summary>A checked-list row that also shows whether its entity is deleted.</summary>
    public class DeletableCheckableEntity : CheckableEntity
    {
        public bool Deleted { get; set; }
    }
}
