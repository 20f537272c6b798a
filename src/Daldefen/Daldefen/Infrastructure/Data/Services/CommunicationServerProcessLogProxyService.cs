/*
 * Maps the communication domain's CommunicationServerProcessLog entities onto the table
 * "communicationserverprocesslog". The class only names the table for its DapperProxyService base,
 * which does all the reading and writing.
 */
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The CommunicationServerProcessLog rows of the table "communicationserverprocesslog".
    /// </summary>
    public class CommunicationServerProcessLogProxyService : DapperProxyService<CommunicationServerProcessLog>, ICommunicationServerProcessLogProxyService
    {
        public CommunicationServerProcessLogProxyService(string connectionString)
            : base(connectionString, "communicationserverprocesslog")
        {
        }
    }
}
