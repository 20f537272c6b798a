/*
 * A remote work type with a name; ToString returns that name, or empty text when the name is null.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class RemoteWorkType : EntityBase
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
