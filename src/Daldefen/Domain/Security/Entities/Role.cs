/*
 * A role with a description, a display name and the IsInBuild flag.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    public class Role : NamedEntityBase
    {
        public string Description { get; set; }
        public bool IsInBuild { get; set; }
        public string DisplayName { get; set; }
    }
}
