/*
 * Maps the communication domain's CommunicationServerProcess entities onto the table
 * "communicationserverprocess". The class only hands the table name to its DapperProxyService
 * base, which supplies every operation.
 */
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CommunicationServerProcess rows of the table "communicationserverprocess".
    /// </summary>
    public class CommunicationServerProcessProxyService : DapperProxyService<CommunicationServerProcess>, ICommunicationServerProcessProxyService
    {
        public CommunicationServerProcessProxyService(string connectionString)
            : base(connectionString, "communicationserverprocess")
        {
        }
    }
}
