/*
 * Gives Dapper-based access to DayBase entities in the table "daybase". The DapperProxyService
 * base supplies every operation from this table name.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The DayBase rows of the table "daybase".
    /// </summary>
    public class DayBaseProxyService : DapperProxyService<DayBase>, IDayBaseProxyService
    {
        public DayBaseProxyService(string connectionString)
            : base(connectionString, "daybase")
        {
        }
    }
}
