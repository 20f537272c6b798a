/*
 * A typed list of operator activity log entries, created either empty or from an existing list
 * passed on to EntityCollection.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Collections
{
    public class OperatorActivityLogCollection : EntityCollection<OperatorActivityLog>
    {
        public OperatorActivityLogCollection()
        {
        }

        public OperatorActivityLogCollection(IList<OperatorActivityLog> items) : base(items)
        {
        }
    }
}
