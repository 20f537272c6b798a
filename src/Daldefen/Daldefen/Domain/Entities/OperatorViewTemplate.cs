using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class OperatorViewTemplate : NamedEntityBase
    {
        public bool IsInBuild { get; set; }

        /// <summary>The layout's columns with their summaries as JSON.</summary>
        public string Columns { get; set; }

        /// <summary>The layout's grouped columns (group index and sort order by field) as JSON.</summary>
        public string SortAndGroup { get; set; }
    }
}
