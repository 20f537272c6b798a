/*
 * A named entity that adds nothing to NamedEntityBase.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Organization : NamedEntityBase
    {
    }
}
