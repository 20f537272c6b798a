/*
 * A typed list of CommunicationServer entities, created either empty or from an existing list
 * passed to the base collection.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationServerCollection : EntityCollection<CommunicationServer>
    {
        public CommunicationServerCollection()
        {
        }

        public CommunicationServerCollection(IList<CommunicationServer> items) : base(items)
        {
        }
    }
}
