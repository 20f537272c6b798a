/*
 * Reads and writes communication servers in the table "communicationserver" through the
 * DapperProxyService base. It adds one list query that returns every server.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The communication servers of the table "communicationserver".
    /// </summary>
    public class CommunicationServerProxyService : DapperProxyService<Dratara.Domain.Communication.Entities.CommunicationServer>, ICommunicationServerProxyService
    {
        public CommunicationServerProxyService(string connectionString)
            : base(connectionString, "communicationserver")
        {
        }

        public IList<Dratara.Domain.Communication.Entities.CommunicationServer> GetAllListItems()
        {
            // No condition and no parameters are passed, so every row comes back, sorted by the
            // name column.
            return Query(null, null, "q.name");
        }
    }
}
