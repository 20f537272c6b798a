namespace Dratara.Daldefen.Domain.Helpers
{
    /// <summary>A row of a checked list: an id, a name and its check state.</summary>
    public class CheckableEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool? IsChecked { get; set; }
    }
}
