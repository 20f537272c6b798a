using System;

namespace Dratara.Domain.Core.Entities
{
    /// <summary>Who changed an entity last and when, and whether it is deleted.</summary>
    public class ModificationInfo
    {
        public int? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public int? UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public bool Deleted { get; set; }
    }
}
