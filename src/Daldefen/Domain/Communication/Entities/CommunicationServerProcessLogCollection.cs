/*
 * A typed list of process log entries. It adds nothing to the base collection beyond its two
 * constructors, one empty and one from a list.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcessLogCollection : EntityCollection<CommunicationServerProcessLog>
    {
        public CommunicationServerProcessLogCollection()
        {
        }

        public CommunicationServerProcessLogCollection(IList<CommunicationServerProcessLog> items) : base(items)
        {
        }
    }
}
