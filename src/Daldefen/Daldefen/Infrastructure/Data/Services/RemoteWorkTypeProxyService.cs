/*
 * Reads and writes RemoteWorkType entities through the shared Dapper base class, which is given
 * the table name "remoteworktype"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The RemoteWorkType rows of the table "remoteworktype".
    /// </summary>
    public class RemoteWorkTypeProxyService : DapperProxyService<RemoteWorkType>, IRemoteWorkTypeProxyService
    {
        public RemoteWorkTypeProxyService(string connectionString)
            : base(connectionString, "remoteworktype")
        {
        }
    }
}
