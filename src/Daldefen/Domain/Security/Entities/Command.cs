/*
 * A command identified by its short Code and its Name.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    public class Command : EntityBase
    {
        public short Code { get; set; }
        public string Name { get; set; }
    }
}
