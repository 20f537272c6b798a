/*
 * A named individual report template with a built-in flag.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ReportIndividualTemplate : NamedEntityBase
    {
        public bool IsInBuild { get; set; }
    }
}
