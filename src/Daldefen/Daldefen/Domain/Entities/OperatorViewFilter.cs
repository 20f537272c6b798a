/*
 * Saves a named view filter as text, together with the column to sort by and its sort order as a
 * short.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class OperatorViewFilter : NamedEntityBase
    {
        public string Filter { get; set; }
        public string SortColumnName { get; set; }
        public short SortColumnOrder { get; set; }
    }
}
