namespace Dratara.Domain.Core.Entities
{
    /// <summary>An auditable entity with a name.</summary>
    public abstract class NamedEntityBase : AuditableEntityBase
    {
        public string Name { get; set; }
        /// <summary>The name shown to the user.</summary>
        public virtual string UserFriendlyName => Name;
        public override string ToString()
        {
            return UserFriendlyName ?? string.Empty;
        }
    }
}
