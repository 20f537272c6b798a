using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>A function an input or output line of a terminal can have.</summary>
    public class LineFunction : EntityBase
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
