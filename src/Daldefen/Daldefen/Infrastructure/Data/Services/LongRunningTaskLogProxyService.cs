/*
 * Gives Dapper-based access to LongRunningTaskLog entities in the table "longrunningtasklog". The
 * DapperProxyService base supplies every operation from the table name passed here.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The LongRunningTaskLog rows of the table "longrunningtasklog".
    /// </summary>
    public class LongRunningTaskLogProxyService : DapperProxyService<LongRunningTaskLog>, ILongRunningTaskLogProxyService
    {
        public LongRunningTaskLogProxyService(string connectionString)
            : base(connectionString, "longrunningtasklog")
        {
        }
    }
}
