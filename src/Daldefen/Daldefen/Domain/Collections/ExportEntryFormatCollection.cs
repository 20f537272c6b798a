/*
 * Typed EntityCollection of ExportEntryFormat, created empty or from an existing list that is
 * passed straight to the base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class ExportEntryFormatCollection : EntityCollection<ExportEntryFormat>
    {
        public ExportEntryFormatCollection()
        {
        }

        public ExportEntryFormatCollection(IList<ExportEntryFormat> items) : base(items)
        {
        }
    }
}
