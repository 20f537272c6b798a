using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class OperatorViewTemplate : NamedEntityBase
    {
        public bool IsInBuild { get; set; }
    }
}
