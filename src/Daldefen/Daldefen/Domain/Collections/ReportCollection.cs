/*
 * Typed EntityCollection whose items are ReportAutomatic, created empty or from an existing list
 * passed to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class ReportCollection : EntityCollection<ReportAutomatic>
    {
        public ReportCollection()
        {
        }

        public ReportCollection(IList<ReportAutomatic> items) : base(items)
        {
        }
    }
}
