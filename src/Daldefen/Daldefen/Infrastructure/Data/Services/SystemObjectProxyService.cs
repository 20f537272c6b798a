/*
 * Reads and writes SystemObject entities through the shared Dapper base class, which is given the
 * table name "systemobject"; its behaviour comes from that base.
 */
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The SystemObject rows of the table "systemobject".
    /// </summary>
    public class SystemObjectProxyService : DapperProxyService<SystemObject>, ISystemObjectProxyService
    {
        public SystemObjectProxyService(string connectionString)
            : base(connectionString, "systemobject")
        {
        }
    }
}
