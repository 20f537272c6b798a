/*
 * Reads and writes OperatorViewFilter entities through the shared Dapper base class, which is
 * given the table name "operatorviewfilter"; all of its behaviour comes from that base.
 */
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The OperatorViewFilter rows of the table "operatorviewfilter".
    /// </summary>
    public class OperatorViewFilterProxyService : DapperProxyService<OperatorViewFilter>, IOperatorViewFilterProxyService
    {
        public OperatorViewFilterProxyService(string connectionString)
            : base(connectionString, "operatorviewfilter")
        {
        }
    }
}
