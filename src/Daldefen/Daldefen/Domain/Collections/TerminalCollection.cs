/*
 * Typed EntityCollection of Terminal, created empty or from an existing list that is passed to the
 * base.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Collections
{
    public class TerminalCollection : EntityCollection<Terminal>
    {
        public TerminalCollection()
        {
        }

        public TerminalCollection(IList<Terminal> items) : base(items)
        {
        }
    }
}
