/*
 * A typed list of communication server processes. It is created either empty or from an existing
 * list that is handed to the base collection.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerProcessCollection : EntityCollection<CommunicationServerProcess>
    {
        public CommunicationServerProcessCollection()
        {
        }

        public CommunicationServerProcessCollection(IList<CommunicationServerProcess> items) : base(items)
        {
        }
    }
}
