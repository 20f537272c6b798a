/*
 * Reads and writes OvertimeType entities through the shared Dapper base class, which is given the
 * table name "overtimetype"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The OvertimeType rows of the table "overtimetype".
    /// </summary>
    public class OvertimeTypeProxyService : DapperProxyService<OvertimeType>, IOvertimeTypeProxyService
    {
        public OvertimeTypeProxyService(string connectionString)
            : base(connectionString, "overtimetype")
        {
        }
    }
}
