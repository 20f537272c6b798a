namespace Dratara.Domain.Core.Entities
{
    /// <summary>An entity that keeps its modification info.</summary>
    public abstract class AuditableEntityBase : EntityBase
    {
        private ModificationInfo _modificationInfo = new ModificationInfo();

        public ModificationInfo ModificationInfo
        {
            get { return _modificationInfo; }
            set { _modificationInfo = value ?? new ModificationInfo(); }
        }

        /// <summary>The deleted flag kept in the modification info.</summary>
        public bool Deleted
        {
            get { return ModificationInfo.Deleted; }
            set { ModificationInfo.Deleted = value; }
        }
    }
}
