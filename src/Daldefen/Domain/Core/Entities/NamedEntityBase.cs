namespace Dratara.Domain.Core.Entities
{
    /// <summary>An auditable entity with a name.</summary>
    public abstract class NamedEntityBase : AuditableEntityBase
    {
        public string Name { get; set; }

        /// <summary>The name shown to the user.</summary>
        public virtual string UserFriendlyName => Name;

        /// <summary>The name shown to the user without any identifier.</summary>
        public virtual string UserFriendlyNameWithoutId => UserFriendlyName;

        public override string ToString()
        {
            return UserFriendlyName ?? string.Empty;
        }
    }
}
