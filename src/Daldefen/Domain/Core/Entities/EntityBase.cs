namespace Dratara.Domain.Core.Entities
{
    /// <summary>Base of every persisted entity: its identity.</summary>
    public abstract class EntityBase
    {
        public int ID { get; set; }

        /// <summary>Which copy (original, current, stored) an optimistic-concurrency view shows this entity as.</summary>
        public ConcurrencyState ConcurrencyState { get; set; }
    }
}
