namespace Dratara.Domain.Core.Entities
{
    /// <summary>Base of every persisted entity: its identity.</summary>
    public abstract class EntityBase
    {
        public int ID { get; set; }
    }
}
